/*
 * Defines a notification value, its action and fetch kinds, a combinable set of push services, and
 * the contract for storing device tokens, toggling registration, binding a user, and parsing and
 * handling incoming notifications. ParseNotification is generic and unconstrained, so any payload
 * type can be passed in.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorvaNia.Base.Models.RefillModels;

namespace TorvaNia.Shared.Services.Interfaces
{
	/// <summary>
	/// A struct, so every copy refers to the same Data dictionary instance; default(Notification)
	/// has null strings and Data, and None for both action and fetch.
	/// </summary>
	public struct Notification
	{
		public string Title;
		public string Message;
		public NotificationAction ConfirmAction;
		public Dictionary<string, string> Data;
		public NotificationFetch Fetch;
	}

	public enum NotificationAction
	{
		None = 0,
		Navigate = 1
	}

	public enum NotificationFetch
	{
		None = 0,
		RefillStatus = 1
	}

    /// <summary>
    /// Flags enum, so services can be combined, e.g. ElnoNix | Firebase = 3.
    /// </summary>
    [Flags]
	public enum NotificationServices
	{
        /// <summary>
        /// With None as zero, HasFlag(None) is always true; test membership with a bitwise AND
        /// against the specific flag.
        /// </summary>
        None = 0,
		ElnoNix = 0x0001,
		Firebase = 0x0002
	}

    public interface IPushHandler
    {
		bool RequestedPushAuthorization { get; set; }
		bool PushNotificationsEnabled { get; set; }
		List<PushToken> PushTokens { get; }

		void SaveTokens();
		void RestoreTokens();
		void AddOrUpdateToken(string platform, string token, bool autoSave = true);
		void InitNotifications(NotificationServices services);
		void SetNotificationRegistration(bool enabled);
		void SetUser(string username);
		void RefreshElnoNixToken();
		Notification ParseNotification<T>(T data);
		Task HandleRemoteNotification(Notification notification);
		void DoNotificationAction(Notification notification);
        bool HandleNotificationFetch(Notification notification);
    }
}
