using System;
using Microsoft.Maui.Devices;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// The screen's size in device-independent units, read once at start (Initialize). Until then,
    /// or where the platform gives no display, a common phone size stands.
    /// </summary>
    public static class Screen
    {
        public static double Width { get; private set; } = 390;
        public static double Height { get; private set; } = 844;
        /// <summary>
        /// Height of the navigation bar the pages sit under.
        /// </summary>
        public static double TitleBarHeight { get; private set; } = 56;

        public static void Initialize()
        {
            try
            {
                var info = DeviceDisplay.Current.MainDisplayInfo;
                if (info.Width > 0 && info.Height > 0 && info.Density > 0)
                {
                    Width = info.Width / info.Density;
                    Height = info.Height / info.Density;
                }
            }
            catch (Exception ex)
            {
                Diagnostics.Analytics.LogInfo("Screen", $"No display info, keeping {Width}x{Height}: {ex.Message}");
            }
        }
    }
}
