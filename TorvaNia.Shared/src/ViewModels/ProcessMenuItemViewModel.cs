using CommunityToolkit.Mvvm.ComponentModel;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.ViewModels;

/// <summary>
/// One menu entry as ProcessMenuItem shows it. The sign-out entry shows only while signed in.
/// </summary>
public class ProcessMenuItemViewModel : ObservableObject
{
    private const double ItemHeight = 45;

    private bool isActive;
    private bool isCurrent;

    public ProcessMenuItemViewModel(AppProcess process)
    {
        Process = process;
        Init();
    }

    public AppProcess Process { get; }

    /// <summary>
    /// A custom label wins; else the title is a resource key, e.g. "Refill" → "HomeMenu_Refill".
    /// </summary>
    public string LabelText => !string.IsNullOrEmpty(Process.CustomLabel) ? Process.CustomLabel : AppResources.Get($"HomeMenu_{Process.Title}");

    public string FontImageSource => Process.FontImageSource;

    public string ImageSource => Process.ImageSource;

    public Style MenuItemIconStyle => FindStyle("SideMenuIconStyle");

    public Style MenuItemLabelStyle => FindStyle(IsCurrent ? "SideMenuActiveLabelStyle" : "SideMenuLabelStyle") ?? FindStyle("BaseLabel");

    public bool IsActive
    {
        get => isActive;
        private set
        {
            if (SetProperty(ref isActive, value))
            {
                OnPropertyChanged(nameof(Height));
            }
        }
    }

    public double Height => IsActive ? ItemHeight : 0;

    /// <summary>
    /// True for the entry of the process last started.
    /// </summary>
    public bool IsCurrent
    {
        get => isCurrent;
        private set
        {
            if (SetProperty(ref isCurrent, value))
            {
                OnPropertyChanged(nameof(MenuItemLabelStyle));
            }
        }
    }

    /// <summary>
    /// Re-reads the signed-in state.
    /// </summary>
    public void Init()
    {
        IsActive = Process.ActionType != ProcessActionType.Logout || AccountController.IsLoggedIn;
    }

    public void UpdateActiveSideMenuTab()
    {
        IsCurrent = NavController.CurrentProcess.Title == Process.Title;
    }

    private static Style FindStyle(string key)
    {
        return Application.Current.Resources.TryGetValue(key, out var style) ? style as Style : null;
    }
}
