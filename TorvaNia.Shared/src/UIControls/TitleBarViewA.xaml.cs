/*
 * Provides a three-slot title bar with the same left, center and right API as TitleBarView, backed
 * by its own compiled XAML layout.
 */
using Microsoft.Maui.Controls.Xaml;

namespace TorvaNia.Shared.UIControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TitleBarViewA : ContentView
    {
        public TitleBarViewA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each area property reads or replaces the Content of one XAML container, so assigning a
        /// view swaps out whatever that slot held before.
        /// </summary>
        public View TitleBarLeftArea
        {
            get => TitleBarLeftAreaContainer.Content;
            set => TitleBarLeftAreaContainer.Content = value;
        }
        public View TitleBarCenterArea
        {
            get => TitleBarCenterAreaContainer.Content;
            set => TitleBarCenterAreaContainer.Content = value;
        }
        public View TitleBarRightArea
        {
            get => TitleBarRightAreaContainer.Content;
            set => TitleBarRightAreaContainer.Content = value;
        }
    }
}
