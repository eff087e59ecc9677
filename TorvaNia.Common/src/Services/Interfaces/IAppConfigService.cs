/*
 * Declares a service that holds the app's configuration object, which can be read and replaced.
 */
namespace TorvaNia.Common.Services.Interfaces
{
    public interface IAppConfigService
    {
        Models.AppConfig AppConfig { get; set; }
    }
}
