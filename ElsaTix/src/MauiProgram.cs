/*
 * Builds the MAUI app: registers App and the Community Toolkit, passes the executing assembly to
 * BootstrapApp, then adds two icon fonts.
 */
using CommunityToolkit.Maui;
using TorvaNia.Shared.AppStart;
using System.Reflection;

namespace ElsaTix
{
    public static class MauiProgram
    {
        public static MauiApp CreateMauiApp()
        {
            var builder = MauiApp.CreateBuilder();

            builder.UseMauiApp<App>()
                .UseMauiCommunityToolkit()
                .BootstrapApp(Assembly.GetExecutingAssembly())
                .RegisterCompanySpecificFonts();

            return builder.Build();
        }

        /// <summary>
        /// Returns the same builder so it chains after BootstrapApp; each AddFont alias is the name
        /// XAML and code use to pick that font.
        /// </summary>
        private static MauiAppBuilder RegisterCompanySpecificFonts(this MauiAppBuilder builder)
        {
            builder.ConfigureFonts(fonts =>
            {
                fonts.AddFont("MTIconSet-Regular.otf", "IconSet");
                fonts.AddFont("MTIconSetGeneral-Regular.otf", "IconSetGeneral");
            });

            return builder;
        }
    }
}
