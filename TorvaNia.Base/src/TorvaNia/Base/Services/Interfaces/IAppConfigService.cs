/*
 * Contract for a service exposing one AppConfig that callers can read and replace.
 */
using TorvaNia.Base.Models;
namespace TorvaNia.Base.Services.Interfaces
{
    public interface IAppConfigService
    {
        AppConfig AppConfig { get; set; }
    }
}
