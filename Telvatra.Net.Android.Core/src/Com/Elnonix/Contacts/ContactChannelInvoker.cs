/*
 * Gives a managed body to the ContactChannel members this class overrides by calling the matching
 * Java methods on the wrapped object through JNI. All three properties resolve their Java getter
 * through one static member table and read the value again on every access.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Contacts {
	[global::Android.Runtime.Register ("com/elnonix/contacts/ContactChannel", DoNotGenerateAcw=true)]
	internal class ContactChannelInvoker : global::Com.Elnonix.Contacts.ContactChannel {

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this peer takes over the JNI
		/// reference or copies it.
		/// </summary>
		public ContactChannelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every instance; each property looks up its Java method here by name plus JNI
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/contacts/ContactChannel", typeof (ContactChannelInvoker));

		public override unsafe global::Com.Elnonix.Contacts.ChannelType ChannelType {
			// Calls getChannelType with virtual dispatch so the Java object's own implementation
			// runs, then wraps the returned local reference, which GetObject takes over, as a
			// managed ChannelType.
			[Register ("getChannelType", "()Lcom/elnonix/contacts/ChannelType;", "GetGetChannelTypeHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.ChannelType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getChannelType.()Lcom/elnonix/contacts/ChannelType;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public override unsafe bool IsRegistered {
			// The Java boolean is returned as is, so no reference handling is needed.
			[Register ("isRegistered", "()Z", "GetIsRegisteredHandler")]
			get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isRegistered.()Z", this, null); }
		}

		public override unsafe global::System.String MaskedAddress {
			// Converts the returned Java string to a managed string, with GetString taking over
			// the local reference.
			[Register ("getMaskedAddress", "()Ljava/lang/String;", "GetGetMaskedAddressHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMaskedAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

	}
}
