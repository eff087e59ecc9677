using TorvaNia.Shared.Services.Interfaces;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// The window's safe-area insets. The app draws below the status bar in a window the
    /// system bars do not overlap, so no part of it is unsafe: the insets are zero.
    /// </summary>
    public class DeviceSafeInsetsService : IDeviceSafeInsetsService
    {
        public Thickness GetSafeAreaInsets()
        {
            return new Thickness(0);
        }
    }
}
