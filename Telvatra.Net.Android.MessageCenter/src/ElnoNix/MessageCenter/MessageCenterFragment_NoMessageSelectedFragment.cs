/*
 * Wraps a Java fragment class nested inside the Java message-center fragment and exposes only
 * construction. All member lookups go through its own _members, which is registered for the nested
 * Java class name. The public constructor creates and binds the Java object unless a handle is
 * already bound. The protected constructor wraps an existing Java instance.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.MessageCenter {
	public partial class MessageCenterFragment {
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenterFragment$NoMessageSelectedFragment", DoNotGenerateAcw=true)]
		public class NoMessageSelectedFragment : global::AndroidX.Fragment.App.Fragment {
			/// <summary>
			/// Kept separate from the outer class's _members because it names a different Java
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageCenterFragment$NoMessageSelectedFragment", typeof (NoMessageSelectedFragment));

			internal static new IntPtr class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get => _members;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get => _members.ManagedPeerType;
			}

			/// <summary>
			/// transfer decides whether this wrapper owns javaReference or only borrows it.
			/// </summary>
			protected NoMessageSelectedFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java object for the runtime type, binds its local reference to this
			/// peer, then runs the Java no-argument constructor. All of this is skipped if a handle
			/// is already bound.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe NoMessageSelectedFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}
}
#pragma warning restore 1591
