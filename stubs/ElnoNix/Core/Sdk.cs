// Stand-in for classes of the ElnoNix Android SDK (Java packages com.elnonix.*) that the
// Telvatra.Net.Android.Core binding names and whose members are called: the SDK entry point, the
// component base, contacts and the tag editor. Compiled into Telvatra.Net.Android.Core; their
// Java-side bodies are in ElnoNixJavaSide.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix
{
	/// <summary>The SDK entry point: one shared instance holding the channel, push manager and contact.</summary>
	[Register ("com/elnonix/UTelvatra", DoNotGenerateAcw = true)]
	public partial class UTelvatra : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/UTelvatra", typeof (UTelvatra));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected UTelvatra (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("shared", "()Lcom/elnonix/UTelvatra;", "")]
		public static unsafe UTelvatra Shared ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("shared.()Lcom/elnonix/UTelvatra;", null);
			return global::Java.Lang.Object.GetObject<UTelvatra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe global::ElnoNix.Channel.TelvatraChannel Channel {
			[Register ("getChannel", "()Lcom/elnonix/channel/TelvatraChannel;", "")]
			get { return global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.TelvatraChannel> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getChannel.()Lcom/elnonix/channel/TelvatraChannel;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe global::ElnoNix.Push.PushManager PushManager {
			[Register ("getPushManager", "()Lcom/elnonix/push/PushManager;", "")]
			get { return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPushManager.()Lcom/elnonix/push/PushManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe global::Com.Elnonix.Contacts.Contact Contact {
			[Register ("getContact", "()Lcom/elnonix/contacts/Contact;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.Contact> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContact.()Lcom/elnonix/contacts/Contact;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}

	/// <summary>Base class of the SDK's components (channel, push manager, remote data).</summary>
	[Register ("com/elnonix/TelvatraComponent", DoNotGenerateAcw = true)]
	public abstract partial class TelvatraComponent : global::Java.Lang.Object
	{
		protected TelvatraComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.Channel
{
	[Register ("com/elnonix/channel/ChannelRegistrationPayload", DoNotGenerateAcw = true)]
	public partial class ChannelRegistrationPayload : global::Java.Lang.Object
	{
		protected ChannelRegistrationPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/elnonix/channel/ChannelRegistrationPayload$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : global::Java.Lang.Object
		{
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	/// <summary>Collects tag changes for the channel; Apply() makes them.</summary>
	[Register ("com/elnonix/channel/TagEditor", DoNotGenerateAcw = true)]
	public partial class TagEditor : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/channel/TagEditor", typeof (TagEditor));

		public override JniPeerMembers JniPeerMembers => _members;

		protected TagEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		unsafe TagEditor Edit (string encodedMember, string tag)
		{
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (encodedMember, this, __args);
				return global::Java.Lang.Object.GetObject<TagEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		[Register ("addTag", "(Ljava/lang/String;)Lcom/elnonix/channel/TagEditor;", "")]
		public TagEditor AddTag (string tag) => Edit ("addTag.(Ljava/lang/String;)Lcom/elnonix/channel/TagEditor;", tag);

		[Register ("removeTag", "(Ljava/lang/String;)Lcom/elnonix/channel/TagEditor;", "")]
		public TagEditor RemoveTag (string tag) => Edit ("removeTag.(Ljava/lang/String;)Lcom/elnonix/channel/TagEditor;", tag);

		[Register ("apply", "()V", "")]
		public unsafe void Apply () => _members.InstanceMethods.InvokeVirtualVoidMethod ("apply.()V", this, null);
	}
}

namespace Com.Elnonix.Contacts
{
	/// <summary>The contact (named user) the channel belongs to.</summary>
	[Register ("com/elnonix/contacts/Contact", DoNotGenerateAcw = true)]
	public partial class Contact : global::ElnoNix.TelvatraComponent
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/contacts/Contact", typeof (Contact));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Contact (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("identify", "(Ljava/lang/String;)V", "")]
		public unsafe void Identify (string externalId)
		{
			IntPtr native_externalId = JNIEnv.NewString (externalId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_externalId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("identify.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_externalId);
			}
		}
	}

	[Register ("com/elnonix/contacts/ContactChannel", DoNotGenerateAcw = true)]
	public abstract partial class ContactChannel : global::Java.Lang.Object
	{
		protected ContactChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract ChannelType ChannelType { get; }
		public abstract bool IsRegistered { get; }
		public abstract string MaskedAddress { get; }
	}
}
