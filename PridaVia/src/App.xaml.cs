/*
 * Root app class: inherits BrandApp and compiles its XAML at build time.
 */
using TorvaNia.Shared.AppStart;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace PridaVia;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class App : BrandApp
{
    public App()
    {
        // Loads the companion XAML content.
        InitializeComponent();
    }
}
