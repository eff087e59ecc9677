/*
 * Lets managed code call into a Java object that implements the BarcodeTrackingListener interface,
 * and routes Java-side calls of the same three callbacks into managed implementations. The
 * constructor first checks that the handle is an instance of the interface. It then keeps a global
 * reference to the object's concrete Java class in class_ref. Each outgoing call uses class_ref to
 * look up, and cache per instance, its JNI method ID before invoking CallVoidMethod. For incoming
 * calls, each callback has a lazily created static delegate wrapping an n_ handler, which turns
 * raw JNI handles back into managed proxies and forwards them to the managed listener. Dispose
 * releases the global class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/interface[@name='BarcodeTrackingListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener", DoNotGenerateAcw=true)]
	internal class IBarcodeTrackingListenerProxyInvoker : global::Java.Lang.Object, IBarcodeTrackingListenerProxy {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface.
		/// Method IDs are looked up on it, and Dispose frees it.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Class reference of the interface itself. It is used only by Validate to check instance
		/// type.
		/// </summary>
		static nint java_class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Reports the concrete class held in class_ref rather than the interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Maps a JNI handle to its managed peer, or to null for a zero handle. The transfer
		/// argument decides whether the passed reference is consumed.
		/// </summary>
		public static IBarcodeTrackingListenerProxy? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeTrackingListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, before the handle is stored. A handle of the
		/// wrong Java type therefore throws InvalidCastException naming both types instead of
		/// producing a mistyped wrapper.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the zeroing below make a repeated Dispose skip deletion, so the same
			// global reference is never deleted twice.
			if (class_ref != IntPtr.Zero) {
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			}
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeTrackingListenerProxyInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. A global copy is kept for later calls, and the local reference is deleted at
			// once.
			var localRef = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (localRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (localRef);
		}

		/// <summary>
		/// Held in a static field so one delegate instance is reused and stays reachable while
		/// native code can call it.
		/// </summary>
		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;
#pragma warning disable 0169
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Handler ()
		{
			// Check-then-set without a lock: concurrent first calls may each create a delegate,
			// and the last one stored is kept.
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;
		}

		/// <summary>
		/// Entry point from Java. Both handles are resolved with DoNotTransfer because the
		/// references belong to the calling JNI frame, and the call then goes to the managed
		/// listener. The ! only silences nullability warnings; a zero handle still yields null.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ (nint jnienv, nint native__this, nint native_barcodeTracking)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var barcodeTracking = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy> (native_barcodeTracking, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStarted (barcodeTracking);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. It is zero until the first call and is looked up on
		/// class_ref.
		/// </summary>
		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy barcodeTracking)
		{
			// Only the first call pays for GetMethodID; later calls reuse the stored ID.
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is sent as a null Java reference.
			__args [0] = new JValue (barcodeTracking == null ? IntPtr.Zero : barcodeTracking.Handle);
			// A virtual call on the wrapped Java object, so the implementing class's own
			// onObservationStarted runs.
			JNIEnv.CallVoidMethod (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_, __args);
		}

		/// <summary>
		/// Same delegate caching as onObservationStarted, applied to onObservationStopped.
		/// </summary>
		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;
#pragma warning disable 0169
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;
		}

		/// <summary>
		/// Resolves the handles without taking ownership and forwards them to the managed
		/// OnObservationStopped.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ (nint jnienv, nint native__this, nint native_barcodeTracking)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var barcodeTracking = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy> (native_barcodeTracking, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (barcodeTracking);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy barcodeTracking)
		{
			// Method ID looked up once on the concrete class, then reused.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V");
			JValue* __args = stackalloc JValue [1];
			// A null tracking argument becomes a null Java reference.
			__args [0] = new JValue (barcodeTracking == null ? IntPtr.Zero : barcodeTracking.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_, __args);
		}

		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// After jnienv come four handles: this, the tracking mode, the session and the frame data.
		/// None of them is taken over. Frame data is mapped to the IFrameDataProxy interface type
		/// rather than a class.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ (nint jnienv, nint native__this, nint native_mode, nint native_session, nint native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var mode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy> (native_mode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var session = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingSessionProxy> (native_session, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var data = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Arguments are forwarded in the Java order: mode, session, frame data.
			__this.OnSessionUpdated (mode, session, data);
		}
#pragma warning restore 0169

		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy mode, global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingSessionProxy session, global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy data)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three slots, filled in the order of the Java signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (mode == null ? IntPtr.Zero : mode.Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : session.Handle);
			// Data is typed as an interface, so it is cast to Java.Lang.Object to reach its
			// Handle. The cast throws InvalidCastException if the implementation is not a Java
			// object.
			__args [2] = new JValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// A virtual dispatch, so the wrapped object's own onSessionUpdated runs.
			JNIEnv.CallVoidMethod (Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Binds this invoker to the Java interface name; the two string pieces join into one class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking" +
				"Listener", typeof (IBarcodeTrackingListenerProxyInvoker));
	}
}
