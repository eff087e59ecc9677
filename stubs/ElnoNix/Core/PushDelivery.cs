// Stand-in for the ElnoNix Android SDK's receipt of a push: the Java side of
// PushProviderBridge.processPush (how the device's push provider hands the SDK one message, here its
// data as a JSON object) and the members of the PushMessage and NotificationInfo peers the app reads.
// The SDK builds the PushMessage (title, alert and every data entry as its extras), keeps it in the
// message center's inbox (newest first, with an id and the time it came) and, while user
// notifications are enabled, posts the notification (a NotificationInfo holding the message) and
// tells the notification listener; before the app set the SDK up (its first UTelvatra.shared()) no
// channel exists to receive it, and it keeps and posts nothing. Compiled into
// Telvatra.Net.Android.Core.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Android.Runtime;
using Java.Interop;
using JavaSide;

namespace ElnoNix.Push
{
	public partial class PushMessage
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushMessage", typeof (PushMessage));

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe string Alert {
			[Register ("getAlert", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAlert.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>The message's data entries, key to value.</summary>
		public unsafe IDictionary<string, string> Extras {
			[Register ("getExtras", "()Ljava/util/Map;", "")]
			get { return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExtras.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}

	public partial class NotificationInfo
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/NotificationInfo", typeof (NotificationInfo));

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe PushMessage Message {
			[Register ("getMessage", "()Lcom/elnonix/push/PushMessage;", "")]
			get { return global::Java.Lang.Object.GetObject<PushMessage> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Lcom/elnonix/push/PushMessage;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}

	static class PushDeliveryJavaSide
	{
		const string Bridge = "com/elnonix/push/PushProviderBridge";
		const string Sdk = "com/elnonix/UTelvatra";

		[ModuleInitializer]
		internal static void Register ()
		{
			JavaVm.Register (Bridge, "processPush.(Ljava/lang/String;)Z", call => ProcessPush (call.String (0)));
		}

		/// <summary>
		/// One message from the push provider: answers whether a notification was posted. Title and
		/// alert are the data entries "title" and "alert" (or "message").
		/// </summary>
		static object ProcessPush (string json)
		{
			if (string.IsNullOrWhiteSpace (json))
				throw new ArgumentException ("A push message needs its data (a JSON object).");
			var extras = new Dictionary<object, object> ();
			using (var doc = JsonDocument.Parse (json)) {
				if (doc.RootElement.ValueKind != JsonValueKind.Object)
					throw new ArgumentException ("A push message's data is a JSON object.");
				foreach (var p in doc.RootElement.EnumerateObject ())
					extras [p.Name] = p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString () : p.Value.GetRawText ();
			}

			if (JavaVm.FindClass (Sdk) ["shared"] is not JavaObject sdk)
				return false;
			var push = (JavaObject) sdk ["pushManager"];
			var message = JavaVm.New ("com/elnonix/push/PushMessage");
			message ["title"] = extras.TryGetValue ("title", out var title) ? title : null;
			message ["alert"] = extras.TryGetValue ("alert", out var alert) ? alert : extras.TryGetValue ("message", out var text) ? text : null;
			message ["extras"] = JavaVm.New ("java/util/HashMap", extras);
			var inbox = (List<object>) (sdk ["inbox"] ??= new List<object> ());
			message ["messageId"] = (inbox.Count + 1).ToString (CultureInfo.InvariantCulture);
			message ["sentDate"] = DateTime.Now.ToString ("g", CultureInfo.CurrentCulture);
			inbox.Insert (0, message);

			if (push ["userNotificationsEnabled"] is not true || message ["alert"] == null)
				return false;

			var info = JavaVm.New ("com/elnonix/push/NotificationInfo");
			info ["message"] = message;
			if (push ["notificationListener"] is JavaObject listener)
				JavaVm.CallMethod (listener, "onNotificationPosted", "(Lcom/elnonix/push/NotificationInfo;)V", info);
			return true;
		}
	}
}
