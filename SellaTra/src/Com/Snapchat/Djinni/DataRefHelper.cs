/*
 * Exposes the Java class com.snapchat.djinni.DataRefHelper to managed code through JNI. One static
 * peer-members table resolves the Java class and serves every member: the class-handle properties,
 * instance creation and the static nativeDestroy call. The public constructor builds a new Java
 * object, while the internal one wraps an existing reference.
 */
using Android.Runtime;

namespace Com.Snapchat.Djinni {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.snapchat.djinni']/class[@name='DataRefHelper']"
	[global::Android.Runtime.Register ("com/snapchat/djinni/DataRefHelper", DoNotGenerateAcw=true)]
	public sealed class DataRefHelper : global::Java.Lang.Object {
		/// <summary>
		/// Reads the JNI class handle from the shared _members table rather than caching its own
		/// copy.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object, and transfer decides who owns the JNI reference.
		/// </summary>
		internal DataRefHelper (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataRefHelper () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means a Java peer exists, so creating another one
			// is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;


			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance over to this
			// wrapper.
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static and read-only, so every instance and static call shares the same class lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/snapchat/djinni/DataRefHelper", typeof (DataRefHelper));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.snapchat.djinni']/class[@name='DataRefHelper']/method[@name='nativeDestroy' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("nativeDestroy", "(J)V", "")]
		public static unsafe void NativeDestroy (long p0)
		{
			const string __id = "nativeDestroy.(J)V";
			try {
				// The stack buffer has one slot because the JNI signature (J)V takes a single
				// long.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}
	}
}
