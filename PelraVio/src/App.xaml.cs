/*
 * Brand application root that loads its XAML, then passes zero to FontSize.Set.
 */
using TorvaNia.Shared.AppStart;
using TorvaNia.Shared.FontSize;

namespace PelraVio;

public partial class App : BrandApp
{
    public App()
    {
        InitializeComponent();
        FontSize.Set(0);
    }
}
