/*
 * A content view, compiled from XAML, whose constructor loads its markup.
 */
namespace TorvaNia.Shared.UIControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivityIndicatorView : ContentView
    {
        public ActivityIndicatorView()
        {
            // Creates the child elements declared in the XAML.
            InitializeComponent();
        }
    }
}
