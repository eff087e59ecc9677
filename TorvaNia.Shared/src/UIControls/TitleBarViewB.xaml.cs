using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;

namespace TorvaNia.Shared.UIControls
{
    public partial class TitleBarViewB : ContentView
    {
        /// <summary>
        /// Title bar with fixed 60-unit left and right columns around a centre column that takes
        /// the remaining width. Each slot is a ContentView, so it holds at most one view.
        /// </summary>
        public TitleBarViewB()
        {
            // Must run before any slot property is used, because the containers behind them are
            // only created here.
            InitializeComponent();
        }

        /// <summary>
        /// Get / Set the visual content inside the left area of the TitleBarView.
        /// </summary>
        public View TitleBarLeftArea
        {
            // Setting a slot replaces its previous content, and null empties it while the column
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
