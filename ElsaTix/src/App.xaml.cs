/*
 * Application root of this brand, built on the shared BrandApp, loading its own XAML.
 */
using TorvaNia.Shared.AppStart;

namespace ElsaTix
{
    public partial class App : BrandApp
    {
        public App()
        {
            InitializeComponent();
        }
    }
}
