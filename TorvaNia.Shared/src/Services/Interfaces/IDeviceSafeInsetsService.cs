/*
 * Declares a service that returns the device's safe-area insets as a MAUI Thickness.
 */
using Microsoft.Maui;

namespace TorvaNia.Shared.Services.Interfaces
{
    public interface IDeviceSafeInsetsService
    {
        Thickness GetSafeAreaInsets();
    }
}
