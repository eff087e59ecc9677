using CommunityToolkit.Mvvm.ComponentModel;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Services.Interfaces;

namespace TorvaNia.Shared.ViewModels;

public partial class ViewModelBase : ObservableObject
{
    /// <summary>
    /// Provides a common interface for displaying dialogs in the application.
    /// </summary>
    protected readonly IDialogService DialogService = ServiceHelper.GetService<IDialogService>();

    /// <summary>
    /// Provides a common interface for persisting secure storage in the application.
    /// </summary>
    protected readonly ISecureStorageService SecureStorageService = ServiceHelper.GetService<ISecureStorageService>();

    /// <summary>
    /// Provides a common interface for controlling the session lifetime in the application.
    /// </summary>
    protected readonly ISessionTimerService SessionTimerService = ServiceHelper.GetService<ISessionTimerService>();

    /// <summary>
    /// The toolkit generates a public observable AppConfig property from this field.
    /// </summary>
    [ObservableProperty]
    private AppConfig appConfig = ServiceHelper.GetAppConfig;

    public ViewModelBase()
    {
    }
}
