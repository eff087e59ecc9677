/*
 * Builds the MAUI app by chaining the App root, the community toolkit, shared bootstrapping given
 * this assembly, and two icon fonts, then building it.
 */
using System.Reflection;
using CommunityToolkit.Maui;
using TorvaNia.Shared.AppStart;

namespace PridaVia;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();

        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .BootstrapApp(Assembly.GetExecutingAssembly())
            .RegisterCompanySpecificFonts();

        return builder.Build();
    }

    /// <summary>
    /// Returns the same builder so that it can end the fluent chain.
    /// </summary>
    static MauiAppBuilder RegisterCompanySpecificFonts(this MauiAppBuilder builder)
    {
        builder.ConfigureFonts(fonts =>
        {
            // The second argument is the alias that font references use instead of the file name.
            fonts.AddFont("MTIconSet-Regular.otf", "IconSet");
            fonts.AddFont("MTIconSetGeneral-Regular.otf", "IconSetGeneral");
        });

        return builder;
    }
}
