/*
 * Gives .NET access to the Java class FrameSourceStateDeserializer: its static INSTANCE field, and
 * its static fromJson method that turns a JSON string into a FrameSourceState constant. Both go
 * through the shared _members table, and the JSON argument travels as a short-lived Java string
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
	/// <summary>
	/// Links this managed type to the existing Java class by JNI name; with DoNotGenerateAcw set,
	/// no Java wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FrameSourceStateDeserializer", DoNotGenerateAcw=true)]
	public sealed class FrameSourceStateDeserializer : global::Java.Lang.Object {


		/// <summary>
		/// Zero until Instance is first read; it then holds the JNI field ID, so the lookup by name
		/// and descriptor runs just once.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;
		[Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceStateDeserializer Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/evsanix/datacapture/core/source/FrameSourceStateDeserializer;");
				// Every read fetches the Java static field again and wraps it, and the wrapper
				// takes over the returned local reference.
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceStateDeserializer>(JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime calls this to wrap a Java instance; it is internal, so managed callers
		/// obtain the object only through Instance.
		/// </summary>
		internal FrameSourceStateDeserializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
		public unsafe static Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState FromJson (string json)
		{
			// The JNI signature takes a String and returns FrameSourceState, so the result is
			// wrapped as that enum.
			const string __id = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FrameSourceState;";
			// FromJson is static, so it can be called without reading Instance first.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Unlike FrameSourceState.ValueOf, this return carries no null-forgiving mark.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the JSON string's local reference whether fromJson returns or throws.
				JNIEnv.DeleteLocalRef (native_json);
			}
		}
		/// <summary>
		/// Binds to the Java class by JNI name; Instance, FromJson and the overrides below all
		/// resolve through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSourceStateDeserializer", typeof (FrameSourceStateDeserializer));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this reports this binding's Java class and managed
		/// type to the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
