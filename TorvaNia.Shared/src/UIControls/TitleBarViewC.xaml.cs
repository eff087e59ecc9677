using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;

namespace TorvaNia.Shared.UIControls
{
    public partial class TitleBarViewC : ContentView
    {
        /// <summary>
        /// Variant with 50-unit side columns that acts as its own binding context.
        /// </summary>
        public TitleBarViewC()
        {
            // Set before InitializeComponent so bindings created while loading the XAML resolve
            // against this view. Assigning BindingContext from outside replaces it.
            BindingContext = this;
            InitializeComponent();
        }

        /// <summary>
        /// Get / Set the visual content inside the left area of the TitleBarView.
        /// </summary>
        public View TitleBarLeftArea
        {
            // Setting a slot replaces its previous content, and null empties it while its column
            // keeps its fixed width.
            get => TitleBarLeftAreaContainer.Content;
            set => TitleBarLeftAreaContainer.Content = value;
        }

        /// <summary>
        /// Get / Set the visual content inside the center area of the TitleBarView.
        /// </summary>
        public View TitleBarCenterArea
        {
            get => TitleBarCenterAreaContainer.Content;
            set => TitleBarCenterAreaContainer.Content = value;
        }

        /// <summary>
        /// Get / Set the visual content inside the right area of the TitleBarView.
        /// </summary>
        public View TitleBarRightArea
        {
            get => TitleBarRightAreaContainer.Content;
            set => TitleBarRightAreaContainer.Content = value;
        }
    }
}
