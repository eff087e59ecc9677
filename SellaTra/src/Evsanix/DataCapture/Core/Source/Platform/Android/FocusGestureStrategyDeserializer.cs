/*
 * Gives .NET access to the Java class FocusGestureStrategyDeserializer: its static INSTANCE field
 * and its static fromJson method, which turns a JSON string into a FocusGestureStrategy constant.
 * Both calls go through the shared _members table, in the same way as the enum binding beside it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
	/// <summary>
	/// Maps this managed type to the existing Java class by JNI name; DoNotGenerateAcw means no
	/// Java wrapper class is emitted for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FocusGestureStrategyDeserializer", DoNotGenerateAcw=true)]
	public sealed class FocusGestureStrategyDeserializer : global::Java.Lang.Object {


		/// <summary>
		/// Zero until Instance is first read; it then keeps the resolved JNI field ID so the name
		/// lookup runs only once.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;
		[Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyDeserializer Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/evsanix/datacapture/core/source/FocusGestureStrategyDeserializer;");
				// Each read fetches the Java static field again and wraps it, with the wrapper
				// taking over the returned local reference.
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyDeserializer>(JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance it hands to managed code; it is internal,
		/// so the only way to obtain an instance from managed code is the Instance property.
		/// </summary>
		internal FocusGestureStrategyDeserializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", "")]
		public unsafe static Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy FromJson (string json)
		{
			// Method name plus JNI signature; the signature names FocusGestureStrategy as the
			// return type, so the result is wrapped as that enum.
			const string __id = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;";
			// FromJson is static, so callers don't need Instance to use it; the JSON text goes to
			// Java as a string local reference.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Unlike ValueOf, this return has no null-forgiving mark.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the JSON string's local reference whether or not fromJson throws.
				JNIEnv.DeleteLocalRef (native_json);
			}
		}
		/// <summary>
		/// Binds to the Java class by JNI name; the Instance lookup, FromJson and the overrides
		/// below all resolve through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FocusGestureStrategyDeserializer", typeof (FocusGestureStrategyDeserializer));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this tells the base class which Java class and
		/// managed type this binding stands for.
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
