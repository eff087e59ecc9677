/*
 * Wraps a Java object that implements the select-item action callback, whose single method
 * onFinish takes a BarcodePickAction. Managed calls to OnFinish go through JNI to the Java object,
 * and calls from Java arrive through n_OnFinish and are forwarded to the managed peer. The
 * constructor sets class_ref, which the method ID lookup needs, and Dispose frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android {
	/// <summary>
	/// DoNotGenerateAcw=true: no Java wrapper class is produced for this class, because it only
	/// wraps existing Java instances of the callback interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallback", DoNotGenerateAcw=true)]
	internal class IBarcodePickSelectItemActionCallbackInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickSelectItemActionCallback {
		/// <summary>
		/// Handle of the interface class, used by Validate to type-check incoming objects.
		/// </summary>
		static nint java_class_ref {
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
			get { return class_ref; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, valid from the constructor
		/// until Dispose; the method ID lookup in OnFinish depends on it.
		/// </summary>
		nint class_ref;

		public static Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickSelectItemActionCallback? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickSelectItemActionCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor and throws InvalidCastException if the object does not
		/// implement the callback interface, so no peer is built for a wrong type.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.pick.capture.BarcodePickSelectItemActionCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose call from deleting the same
		/// reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero) {
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			}
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gets the object's class as a short-lived local reference, keeps a global copy in
		/// class_ref and frees the local reference right away.
		/// </summary>
		public IBarcodePickSelectItemActionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Static delegate made on first request and held so it stays reachable while native code
		/// may call it; the ID field next to it is cached per instance.
		/// </summary>
		static Delegate cb_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_;
		nint id_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_;
#pragma warning disable 0169
		static Delegate GetOnFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_Handler ()
		{
			if (cb_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_ == null)
				cb_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_);
			return cb_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_;
		}

		/// <summary>
		/// Runs when Java invokes onFinish. The handles stay owned by Java (DoNotTransfer), and the
		/// ! operator does not check for null.
		/// </summary>
		static void n_OnFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickSelectItemActionCallback __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickSelectItemActionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionProxy action = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionProxy> (native_action, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFinish (action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up the method ID once per instance, then sends the action's handle, or zero when
		/// it is null, to the Java onFinish.
		/// </summary>
		public unsafe void OnFinish (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionProxy? action)
		{
			if (id_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_ == IntPtr.Zero)
				id_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFinish_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickAction_, __args);
		}

		/// <summary>
		/// Names the Java interface this class wraps; java_class_ref and JniPeerMembers both read
		/// from it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallback", typeof (IBarcodePickSelectItemActionCallbackInvoker));
	}
}
