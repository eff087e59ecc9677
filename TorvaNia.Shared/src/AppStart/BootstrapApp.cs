using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using TorvaNia.Base.Models;
using TorvaNia.Base.Services;
using TorvaNia.Base.Services.Interfaces;
using TorvaNia.RxWebApi.Api;
using TorvaNia.RxWebApi.Interface;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.AppStart
{
    /// <summary>
    /// The shared start of every brand app: MauiProgram calls BootstrapApp with the brand's own
    /// assembly, which holds the brand's config file (AppConfig.json, embedded) and strings.
    /// </summary>
    public static class AppBootstrapper
    {
        public const string ConfigFileName = "AppConfig.json";

        public static Assembly BrandAssembly { get; private set; }

        /// <summary>
        /// The code the server knows the brand by: the brand app's assembly name.
        /// </summary>
        public static string BrandCode => BrandAssembly?.GetName().Name;

        /// <summary>
        /// Reads the brand's config, points the Rx API at its URLs, and registers the app's
        /// services: IAppConfigService, IWebApi, every IAppProcessController of the shared and
        /// brand assemblies (found by their class name when a process starts), and the platform
        /// services.
        /// </summary>
        public static MauiAppBuilder BootstrapApp(this MauiAppBuilder builder, Assembly brandAssembly)
        {
            BrandAssembly = brandAssembly ?? throw new ArgumentNullException(nameof(brandAssembly));
            AppResources.UseBrand(brandAssembly);

            var appConfig = LoadAppConfig(brandAssembly);
            WebApi.ProductionUrl = appConfig.ProductionUrl;
            WebApi.StagingUrl = appConfig.StagingUrl;
            WebApi.DebugUrl = appConfig.DebugUrl;

            // No DSN: events stay on the device.
            Sentry.SentrySdk.Init(options => options.Dsn = Sentry.SentryConstants.DisableSdkDsnValue);

            var services = builder.Services;
            services.AddSingleton<IAppConfigService>(new AppConfigService { AppConfig = appConfig });
            // Created on first use, so the URLs above may still be changed until then.
            services.AddSingleton<IWebApi>(_ => new WebApi());
            services.AddSingleton<ISecureStorageService, SecureStorageService>();
            services.AddSingleton<IAnalytics, SentryAnalytics>();
            services.AddSingleton<ISentryTransactionService, SentryTransactionService>();
            services.AddSingleton<IDeviceSafeInsetsService, DeviceSafeInsetsService>();
            services.AddSingleton<IPayService, PayService>();
            // Push registers at start, so the channel and its token exist before any page asks.
            var pushHandler = new PushHandler();
            pushHandler.InitNotifications(appConfig.EnableElnoNix ? NotificationServices.ElnoNix : NotificationServices.None);
            services.AddSingleton<IPushHandler>(pushHandler);
            services.AddSingleton<IMessageCenter, MessageCenterService>();
            builder.ConfigureMauiHandlers(handlers => handlers.AddHandler<MessageCenterPage.FragmentView, MessageCenterPage.FragmentViewHandler>());

            foreach (var controller in AppTypes().Where(t => typeof(IAppProcessController).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract))
            {
                services.AddTransient(typeof(IAppProcessController), controller);
            }

            return builder;
        }

        /// <summary>
        /// The brand config file: {"AppConfig": {...}}.
        /// </summary>
        public static AppConfig LoadAppConfig(Assembly brandAssembly)
        {
            var resourceName = brandAssembly.GetManifestResourceNames()
                .FirstOrDefault(name => name == ConfigFileName || name.EndsWith("." + ConfigFileName, StringComparison.Ordinal))
                ?? throw new InvalidOperationException($"{ConfigFileName} is not embedded in {brandAssembly.GetName().Name}.");

            using var reader = new StreamReader(brandAssembly.GetManifestResourceStream(resourceName));
            var wrapper = JsonConvert.DeserializeObject<AppConfigWrapper>(reader.ReadToEnd());
            return wrapper?.AppConfig ?? throw new InvalidOperationException($"{ConfigFileName} of {brandAssembly.GetName().Name} has no AppConfig.");
        }

        /// <summary>
        /// A type of the brand or shared assembly by its class name, of the given base type.
        /// </summary>
        public static Type FindType(string name, Type baseType)
        {
            return AppTypes().FirstOrDefault(t => t.Name == name && baseType.IsAssignableFrom(t) && !t.IsAbstract);
        }

        private static IEnumerable<Type> AppTypes()
        {
            var assemblies = new[] { BrandAssembly, typeof(AppBootstrapper).Assembly }.Where(a => a != null).Distinct();
            return assemblies.SelectMany(a => a.GetTypes());
        }
    }
}
