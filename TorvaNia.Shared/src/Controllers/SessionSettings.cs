using Microsoft.Maui.Storage;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// Per-device settings the flows share, kept in the app's preferences so they outlive a
    /// restart.
    /// </summary>
    public static class SessionSettings
    {
        private const string UseFingerPrintKey = "useFingerPrint";
        private const string ContactIdKey = "contactId";

        /// <summary>
        /// The user's own choice to sign in with biometrics; the app config must allow it too.
        /// </summary>
        public static bool UseFingerPrint
        {
            get => Preferences.Default.Get(UseFingerPrintKey, false);
            set => Preferences.Default.Set(UseFingerPrintKey, value);
        }

        /// <summary>
        /// The refill contact the server created for this device; null until the first refill.
        /// </summary>
        public static string ContactId
        {
            get => Preferences.Default.Get<string>(ContactIdKey, null);
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Preferences.Default.Remove(ContactIdKey);
                }
                else
                {
                    Preferences.Default.Set(ContactIdKey, value);
                }
            }
        }
    }
}
