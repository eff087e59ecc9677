/*
 * Declares home page operations: cleanup, handling a clicked AppProcess item, alerts, an app-rate
 * dialog returning an int, an activity indicator, and banner image loading.
 */
using System;
using System.Threading.Tasks;
using TorvaNia.Base.Models;

namespace TorvaNia.Shared.Views.Home
{
    public interface IHomePage
    {
        void CleanUp();
        Task ItemClicked(AppProcess item);
        Task ShowAlert(string title, string message, string okBtnTitle = null);
        Task<int> ShowAppRateDialog();
        Task ShowActivityIndicator(Func<Task> a, string alertTitle = null);
        Task GetBannerImagesView();
    }
}
