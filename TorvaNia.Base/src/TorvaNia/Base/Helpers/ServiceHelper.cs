/*
 * Resolves services from the current MAUI application's service provider, including the app
 * configuration held by IAppConfigService.
 */
namespace TorvaNia.Base.Helpers;

using Microsoft.Maui;
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base.Services.Interfaces;
using TorvaNia.Base.Models;

public class ServiceHelper
{
    public static T GetService<T>() => IPlatformApplication.Current.Services.GetService<T>();

    /// <summary>
    /// The service is resolved again on every access, and an unregistered IAppConfigService makes
    /// this throw NullReferenceException.
    /// </summary>
    public static AppConfig GetAppConfig
        => GetService<IAppConfigService>().AppConfig;
}
