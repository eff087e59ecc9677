using ElnoNix;
using ElnoNix.Push;
using Newtonsoft.Json;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services.Diagnostics;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.Views;

using Notification = TorvaNia.Shared.Services.Interfaces.Notification;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// IPushHandler over the ElnoNix SDK (Telvatra.Net.Android.Core): channel registration, the
    /// push token (kept in Preferences and sent with each refill), the named user, and the
    /// notifications it posts. A notification's data says what a tap does: "action" Navigate starts
    /// the app process whose title "process" names; "fetch" RefillStatus shows the signed-in
    /// patient's prescriptions as the server has them now. Firebase has no binding in this app, so
    /// only ElnoNix registers.
    /// </summary>
    public class PushHandler : IPushHandler
    {
        private const string TokensKey = "pushTokens";
        private const string NotificationsEnabledKey = "pushNotificationsEnabled";

        private UTelvatra elnoNix;

        public PushHandler()
        {
            RestoreTokens();
        }

        public bool RequestedPushAuthorization { get; set; }

        public bool PushNotificationsEnabled { get; set; }

        public List<PushToken> PushTokens { get; private set; } = new List<PushToken>();

        public void SaveTokens()
        {
            Preferences.Default.Set(TokensKey, JsonConvert.SerializeObject(PushTokens));
        }

        public void RestoreTokens()
        {
            var json = Preferences.Default.Get<string>(TokensKey, null);
            PushTokens = string.IsNullOrEmpty(json) ? new List<PushToken>() : JsonConvert.DeserializeObject<List<PushToken>>(json) ?? new List<PushToken>();
        }

        /// <summary>
        /// One token per platform: a new token replaces the platform's old one.
        /// </summary>
        public void AddOrUpdateToken(string platform, string token, bool autoSave = true)
        {
            if (string.IsNullOrEmpty(token))
            {
                return;
            }

            PushTokens.RemoveAll(t => t.vcPlatform == platform);
            PushTokens.Add(new PushToken { vcPlatform = platform, vcToken = token });

            if (autoSave)
            {
                SaveTokens();
            }
        }

        /// <summary>
        /// Registers the ElnoNix channel: its push token is kept as it arrives, and the notifications
        /// it posts reach HandleRemoteNotification. User notifications follow the user's last choice
        /// (on until turned off).
        /// </summary>
        public void InitNotifications(NotificationServices services)
        {
            if (!services.HasFlag(NotificationServices.ElnoNix) || elnoNix != null)
            {
                return;
            }

            elnoNix = UTelvatra.Shared();
            var pushManager = elnoNix.PushManager;
            pushManager.PushTokenEvent += (sender, e) => AddOrUpdateToken(NotificationServices.ElnoNix.ToString(), e.Token);
            pushManager.NotificationPosted += (sender, e) =>
            {
                var notification = ParseNotification(e.NotificationInfo);
                MainThread.BeginInvokeOnMainThread(async () => await HandleRemoteNotification(notification));
            };

            elnoNix.Channel.EnableChannelCreation();
            RefreshElnoNixToken();
            SetNotificationRegistration(Preferences.Default.Get(NotificationsEnabledKey, true));
        }

        public void SetNotificationRegistration(bool enabled)
        {
            RequestedPushAuthorization = true;
            PushNotificationsEnabled = enabled;
            Preferences.Default.Set(NotificationsEnabledKey, enabled);

            if (elnoNix != null)
            {
                elnoNix.PushManager.UserNotificationsEnabled = enabled;
            }
        }

        /// <summary>
        /// Names the channel's user after sign-in, so pushes can be sent to the account.
        /// </summary>
        public void SetUser(string username)
        {
            if (elnoNix == null || string.IsNullOrWhiteSpace(username))
            {
                return;
            }

            elnoNix.Contact.Identify(username);
        }

        public void RefreshElnoNixToken()
        {
            if (elnoNix == null)
            {
                return;
            }

            AddOrUpdateToken(NotificationServices.ElnoNix.ToString(), elnoNix.PushManager.PushToken);
        }

        /// <summary>
        /// Reads an ElnoNix NotificationInfo or PushMessage, or a notification's data as a dictionary.
        /// </summary>
        public Notification ParseNotification<T>(T data)
        {
            IDictionary<string, string> extras;
            string title;
            string message;

            switch (data)
            {
                case NotificationInfo info:
                    return ParseNotification(info.Message);
                case PushMessage push:
                    extras = push.Extras;
                    title = push.Title;
                    message = push.Alert;
                    break;
                case IDictionary<string, string> dictionary:
                    extras = dictionary;
                    title = dictionary.TryGetValue("title", out var t) ? t : null;
                    message = dictionary.TryGetValue("alert", out var a) ? a : dictionary.TryGetValue("message", out var m) ? m : null;
                    break;
                default:
                    throw new ArgumentException($"Not a notification: {data}", nameof(data));
            }

            var notification = new Notification
            {
                Title = title ?? AppResources.Get("DisplayName"),
                Message = message,
                Data = new Dictionary<string, string>(extras ?? new Dictionary<string, string>()),
            };

            if (notification.Data.TryGetValue("action", out var action) && Enum.TryParse(action, true, out NotificationAction confirmAction) && Enum.IsDefined(confirmAction))
            {
                notification.ConfirmAction = confirmAction;
            }

            if (notification.Data.TryGetValue("fetch", out var fetch) && Enum.TryParse(fetch, true, out NotificationFetch notificationFetch) && Enum.IsDefined(notificationFetch))
            {
                notification.Fetch = notificationFetch;
            }

            return notification;
        }

        /// <summary>
        /// Shows the notification on the page on top. One that has something to open asks first;
        /// its "View" is the tap.
        /// </summary>
        public async Task HandleRemoteNotification(Notification notification)
        {
            Analytics.LogInfo("Push_Received", notification.Title);
            if (NavController.CurrentPage is not BasePage page)
            {
                return;
            }

            if (notification.ConfirmAction == NotificationAction.None && notification.Fetch == NotificationFetch.None)
            {
                await page.ShowAlertAsync(notification.Title, notification.Message);
                return;
            }

            if (await page.ShowDialog(notification.Title, notification.Message, AppResources.Get("Notification_View"), AppResources.Get("Btn_Close")))
            {
                if (!HandleNotificationFetch(notification))
                {
                    DoNotificationAction(notification);
                }
            }
        }

        /// <summary>
        /// Navigate starts the process the data's "process" names (a title of the company's app
        /// processes); an unknown one goes home.
        /// </summary>
        public void DoNotificationAction(Notification notification)
        {
            if (notification.ConfirmAction != NotificationAction.Navigate)
            {
                return;
            }

            notification.Data.TryGetValue("process", out var title);
            var processes = HomeController.GetAppProcesses().Where(p => string.Equals(p.Title, title, StringComparison.OrdinalIgnoreCase)).ToList();
            if (processes.Count == 0)
            {
                NavController.GoHome();
                return;
            }

            StartProcess(processes[0]);
        }

        /// <summary>
        /// RefillStatus opens the prescriptions of the signed-in patient as the server has them
        /// (the sign-in first when nobody is signed in). False when there is nothing to fetch.
        /// </summary>
        public bool HandleNotificationFetch(Notification notification)
        {
            if (notification.Fetch != NotificationFetch.RefillStatus)
            {
                return false;
            }

            StartProcess(new AppProcess
            {
                Title = nameof(MainProcesses.Patient),
                ActionType = ProcessActionType.Page,
                Controller = "RefillController",
            });
            return true;
        }

        private static void StartProcess(AppProcess process)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (NavController.CurrentPage is BasePage page)
                {
                    await page.ShowActivityIndicator(() => NavController.StartAProcess(process));
                }
                else
                {
                    await NavController.StartAProcess(process);
                }
            });
        }
    }
}
