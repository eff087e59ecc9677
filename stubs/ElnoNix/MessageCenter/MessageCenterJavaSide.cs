// Stand-in for the Java code of the ElnoNix message center module: the body of
// MessageCenterFragment.newInstance, the fragment that shows the inbox (no message id) or one
// message, and what the fragment lists (its toString): the inbox's messages the SDK kept from each
// push, newest first, as "title · alert · time", or the one message. Compiled into
// Telvatra.Net.Android.MessageCenter.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using JavaSide;

namespace ElnoNix.MessageCenter
{
	static class MessageCenterJavaSide
	{
		const string Fragment = "com/elnonix/messagecenter/MessageCenterFragment";

		[ModuleInitializer]
		internal static void Register ()
		{
			JavaVm.Register (Fragment, "newInstance.(Ljava/lang/String;)Lcom/elnonix/messagecenter/MessageCenterFragment;", call => {
				var fragment = JavaVm.New (Fragment);
				fragment ["messageID"] = call.String (0);
				return fragment;
			});
			JavaVm.Register (Fragment, "toString.()Ljava/lang/String;", call => {
				var sdk = JavaVm.FindClass ("com/elnonix/UTelvatra") ["shared"] as JavaObject;
				var id = call.This ["messageID"] as string;
				var shown = (sdk?["inbox"] as List<object> ?? new List<object> ()).Cast<JavaObject> ().Where (m => id == null || (string) m ["messageId"] == id).ToList ();
				if (shown.Count == 0)
					return id == null ? "No messages" : "No message " + id;
				return string.Join ("\n", shown.Select (m => m ["title"] + " · " + m ["alert"] + " · " + m ["sentDate"]));
			});
		}
	}
}
