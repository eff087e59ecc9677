using System;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using TorvaNia.Shared.Services.Diagnostics;

namespace TorvaNia.Shared.Services
{
    public static class MiscUtils
    {
        /// <summary>
        /// Opens the phone's dialer on the number (a "tel:" link of its digits). A failure is
        /// logged, not thrown: the page stays usable.
        /// </summary>
        public static async void MakePhoneCall(string phoneNumber)
        {
            try
            {
                var digits = Validator.Digits(phoneNumber);
                if (digits.Length == 0)
                {
                    Analytics.LogError($"No number to call in '{phoneNumber}'", nameof(MakePhoneCall));
                    return;
                }

                await Launcher.Default.OpenAsync(new Uri("tel:" + digits));
            }
            catch (Exception ex)
            {
                Analytics.LogException(ex, nameof(MakePhoneCall));
            }
        }

        /// <summary>
        /// Keeps a value about the app's user across runs (Preferences); null removes it.
        /// </summary>
        public static void UpdateAppProperty(string key, string value)
        {
            try
            {
                if (value == null)
                {
                    Preferences.Default.Remove(key);
                }
                else
                {
                    Preferences.Default.Set(key, value);
                }
            }
            catch (Exception ex)
            {
                Analytics.LogException(ex, nameof(UpdateAppProperty));
            }
        }
    }
}
