/*
 * Declares a menu contract with asynchronous show and hide (hide optionally unanimated), a busy
 * flag, a login-status refresh, and three animation events.
 */
using System;
using System.Threading.Tasks;

namespace TorvaNia.Shared.UIControls
{
    public interface IMenu
    {
        Task ShowMenu();
        Task HideMenu(bool isAnimate = true);
        void UpdateLoggedInStatus();
        bool IsBusy { get; }
        event EventHandler<AnimateMenuEventArgs> BeginHide;
        event EventHandler<AnimateMenuEventArgs> FinishedHide;
        event EventHandler<AnimateMenuEventArgs> BeginShow;
    }
}
