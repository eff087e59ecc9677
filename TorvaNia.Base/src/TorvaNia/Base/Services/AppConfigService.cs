/*
 * Implements IAppConfigService by deriving from AppConfig while also holding a separate AppConfig
 * in a property. ServiceHelper.GetAppConfig returns that property.
 */
namespace TorvaNia.Base.Services;


using Newtonsoft.Json;

using TorvaNia.Base.Models;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Services.Interfaces;

public class AppConfigService : AppConfig, IAppConfigService 
{
    public AppConfig AppConfig { get; set; }
}
