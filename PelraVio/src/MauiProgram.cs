using System.Reflection;
using CommunityToolkit.Maui;
using TorvaNia.Shared.AppStart;

namespace PelraVio;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();

        // BootstrapApp receives this assembly: its config file and brand strings are PelraVio's.
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .BootstrapApp(Assembly.GetExecutingAssembly())
            .RegisterCompanySpecificFonts();

        return builder.Build();
    }

    static MauiAppBuilder RegisterCompanySpecificFonts(this MauiAppBuilder builder)
    {
        builder.ConfigureFonts(fonts =>
        {
            // XAML FontFamily values use the aliases, not the file names.
            fonts.AddFont("MTIconSet-Regular.otf", "IconSet");
            fonts.AddFont("MTIconSetGeneral-Regular.otf", "IconSetGeneral");
        });

        return builder;
    }
}
