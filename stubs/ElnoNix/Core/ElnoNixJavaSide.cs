// Stand-in for the Java code of the ElnoNix Android SDK core: the Java-side bodies of the calls the
// app's push jobs make through Telvatra.Net.Android.Core (the shared SDK instance, channel
// registration with its id and tags, the push token, the contact's named user, and the listener
// registrations that deliver callbacks to the .NET events). Compiled into Telvatra.Net.Android.Core
// and registered on the Android runtime stand-in's Java side when the assembly loads. No network:
// registration assigns the channel id and push token in process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using JavaSide;

namespace ElnoNix
{
	static class ElnoNixJavaSide
	{
		const string Sdk = "com/elnonix/UTelvatra";
		const string Channel = "com/elnonix/channel/TelvatraChannel";
		const string TagEditor = "com/elnonix/channel/TagEditor";
		const string PushManager = "com/elnonix/push/PushManager";
		const string Contact = "com/elnonix/contacts/Contact";

		[ModuleInitializer]
		internal static void Register ()
		{
			JavaVm.Register (Sdk, "shared.()Lcom/elnonix/UTelvatra;", Shared);

			JavaVm.Register (Channel, "addChannelListener.(Lcom/elnonix/channel/TelvatraChannelListener;)V", call => AddListener (call.This, "channelListeners", call.Object (0)));
			JavaVm.Register (Channel, "removeChannelListener.(Lcom/elnonix/channel/TelvatraChannelListener;)V", call => RemoveListener (call.This, "channelListeners", call.Object (0)));
			JavaVm.Register (Channel, "enableChannelCreation.()V", call => {
				call.This ["channelCreationDelayEnabled"] = false;
				return UpdateRegistration (call.This);
			});
			JavaVm.Register (Channel, "updateRegistration.()V", call => UpdateRegistration (call.This));
			JavaVm.Register (Channel, "editTags.()Lcom/elnonix/channel/TagEditor;", call => {
				var editor = JavaVm.New (TagEditor);
				editor ["channel"] = call.This;
				editor ["changes"] = new List<KeyValuePair<bool, string>> ();
				return editor;
			});

			JavaVm.Register (TagEditor, "addTag.(Ljava/lang/String;)Lcom/elnonix/channel/TagEditor;", call => Change (call, true));
			JavaVm.Register (TagEditor, "removeTag.(Ljava/lang/String;)Lcom/elnonix/channel/TagEditor;", call => Change (call, false));
			JavaVm.Register (TagEditor, "apply.()V", ApplyTags);

			JavaVm.Register (PushManager, "addPushTokenListener.(Lcom/elnonix/push/PushTokenListener;)V", call => AddListener (call.This, "pushTokenListeners", call.Object (0)));
			JavaVm.Register (PushManager, "removePushTokenListener.(Lcom/elnonix/push/PushTokenListener;)V", call => RemoveListener (call.This, "pushTokenListeners", call.Object (0)));

			JavaVm.Register (Contact, "identify.(Ljava/lang/String;)V", call => {
				var id = call.String (0);
				if (string.IsNullOrWhiteSpace (id))
					throw new ArgumentException ("The named user id must not be empty.");
				call.This ["namedUserId"] = id.Trim ();
				return null;
			});
		}

		/// <summary>UTelvatra.shared(): the one SDK instance, made on first use with its components.</summary>
		static object Shared (JavaCall call)
		{
			var statics = JavaVm.FindClass (Sdk);
			lock (statics) {
				if (statics ["shared"] is JavaObject sdk)
					return sdk;
				sdk = JavaVm.New (Sdk);
				var channel = JavaVm.New (Channel);
				var push = JavaVm.New (PushManager);
				channel ["tags"] = JavaVm.New ("java/util/HashSet", new List<object> ());
				channel ["channelCreationDelayEnabled"] = false;
				channel ["pushManager"] = push;
				sdk ["channel"] = channel;
				sdk ["pushManager"] = push;
				sdk ["contact"] = JavaVm.New (Contact);
				statics ["shared"] = sdk;
				return sdk;
			}
		}

		static List<object> Listeners (JavaObject owner, string field)
		{
			if (owner [field] is not List<object> list)
				owner [field] = list = new List<object> ();
			return list;
		}

		static object AddListener (JavaObject owner, string field, JavaObject listener)
		{
			lock (owner) {
				var list = Listeners (owner, field);
				if (listener != null && !list.Contains (listener))
					list.Add (listener);
			}
			return null;
		}

		static object RemoveListener (JavaObject owner, string field, JavaObject listener)
		{
			lock (owner)
				Listeners (owner, field).Remove (listener);
			return null;
		}

		static void Notify (JavaObject owner, string field, string name, string signature, params object [] args)
		{
			List<object> listeners;
			lock (owner)
				listeners = Listeners (owner, field).ToList ();
			foreach (JavaObject l in listeners)
				JavaVm.CallMethod (l, name, signature, args);
		}

		/// <summary>
		/// Channel registration: the first one (unless creation is delayed) assigns the channel id and
		/// tells the channel listeners; the push provider's token is fetched if there is none yet.
		/// </summary>
		static object UpdateRegistration (JavaObject channel)
		{
			if (channel ["channelCreationDelayEnabled"] is true)
				return null;
			bool created = false;
			lock (channel) {
				if (channel ["id"] == null) {
					channel ["id"] = Guid.NewGuid ().ToString ();
					created = true;
				}
			}
			var id = (string) channel ["id"];
			if (created)
				Notify (channel, "channelListeners", "onChannelCreated", "(Ljava/lang/String;)V", id);
			if (channel ["pushManager"] is JavaObject push && push ["pushToken"] == null) {
				var token = Convert.ToBase64String (SHA256.HashData (Encoding.UTF8.GetBytes ("push|" + id))).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');
				push ["pushToken"] = token;
				Notify (push, "pushTokenListeners", "onPushTokenUpdated", "(Ljava/lang/String;)V", token);
			}
			return null;
		}

		static object Change (JavaCall call, bool add)
		{
			var tag = call.String (0)?.Trim ();
			if (!string.IsNullOrEmpty (tag))
				((List<KeyValuePair<bool, string>>) call.This ["changes"]).Add (new KeyValuePair<bool, string> (add, tag));
			return call.This;
		}

		/// <summary>TagEditor.apply(): makes the collected changes, in order, on the channel's tag set.</summary>
		static object ApplyTags (JavaCall call)
		{
			var channel = (JavaObject) call.This ["channel"];
			var changes = (List<KeyValuePair<bool, string>>) call.This ["changes"];
			lock (channel) {
				var tags = (List<object>) ((JavaObject) channel ["tags"]).Value;
				foreach (var c in changes) {
					if (c.Key && !tags.Contains (c.Value))
						tags.Add (c.Value);
					else if (!c.Key)
						tags.Remove (c.Value);
				}
			}
			changes.Clear ();
			return null;
		}
	}
}
