/*
 * Lets managed code and Java exchange BarcodePickListener calls in both directions. Managed
 * callers hold an IBarcodePickListenerProxyInvoker around a Java listener handle. Each On...
 * method looks up the Java method on the instance's runtime class and calls it through JNI,
 * passing each proxy argument as its Java handle. In the other direction, the static n_ methods
 * receive raw JNI handles from Java, turn them into managed proxies without taking ownership, and
 * forward to the managed listener; the Get...Handler methods build and cache the delegates behind
 * them. The constructor must run before any call, since it creates the class reference that every
 * method lookup uses and that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android {
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.pick.capture']/interface[@name='BarcodePickListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickListener", DoNotGenerateAcw=true)]
	internal class IBarcodePickListenerProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy {
		/// <summary>
		/// Shared per-type JNI metadata keyed by the Java interface name; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickListener", typeof (IBarcodePickListenerProxyInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, used by Validate for the instance-of check;
		/// it is not the concrete class of any wrapped object.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the runtime class of this particular Java object, rather than the
		/// interface class held in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// owned by this instance; it is reset to IntPtr.Zero by Dispose, and every method-ID
		/// lookup below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw handle to its managed IBarcodePickListenerProxy wrapper, with transfer
		/// deciding whether the wrapper takes over the JNI reference; new hides the inherited
		/// GetObject so callers get the interface type directly.
		/// </summary>
		public static new global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle, so a Java object that does not
		/// implement the listener interface is rejected with InvalidCastException naming its actual
		/// Java class, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                                              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.pick.capture.BarcodePickListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes it, so a repeated Dispose skips the
		/// delete; the base call comes last and handles the object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base initializer, so by the time this body executes Handle is known
		/// to implement the listener interface.
		/// </summary>
		public IBarcodePickListenerProxyInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global reference for the life of this wrapper and the local
			// one is freed right away.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached for all instances, so once set the native callback delegate is reused on every
		/// later request.
		/// </summary>
		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
#pragma warning disable 0169
		/// <summary>
		/// The cast to the three-pointer delegate type matches the JNI shape of
		/// onObservationStarted: env pointer, this pointer, one object argument, no return value.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		}

		/// <summary>
		/// Entry point when Java calls onObservationStarted on an object backed by a managed
		/// implementation: it resolves the managed listener from native__this and the BarcodePick
		/// proxy from its handle, then forwards. DoNotTransfer leaves both JNI references with the
		/// Java caller, which owns them for the duration of the call.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick)
		{
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStarted (barcodePick);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		/// <summary>
		/// Calls the Java listener's onObservationStarted. The method ID is fetched from class_ref
		/// on first use and cached per instance; it stays usable because the global class reference
		/// keeps the class loaded.
		/// </summary>
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V");
			JValue* __args = stackalloc JValue [1];
			// A null barcodePick is sent as IntPtr.Zero, which Java receives as null; otherwise
			// the proxy's existing handle is passed.
			__args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_, __args);
		}

		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
#pragma warning disable 0169
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		}

		/// <summary>
		/// Same path as n_OnObservationStarted, but forwards to OnObservationStopped.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick)
		{
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (barcodePick);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		/// <summary>
		/// Mirrors OnObservationStarted with the onObservationStopped name; the descriptor string
		/// must match the Java declaration exactly or GetMethodID cannot find the method.
		/// </summary>
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick)
		{
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_, __args);
		}

		/// <summary>
		/// Callback delegate for the two-argument onSessionUpdated, built with a four-pointer
		/// delegate type because JNI puts the env and this pointers ahead of the two object
		/// arguments.
		/// </summary>
		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_;
#pragma warning disable 0169
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_;
		}

		/// <summary>
		/// Resolves the listener, the BarcodePick and the session proxies from their handles, each
		/// without taking ownership, then forwards both arguments to the managed OnSessionUpdated.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick, IntPtr native_session)
		{
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSessionProxy? session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSessionUpdated (barcodePick, session);
		}
#pragma warning restore 0169

		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_;
		/// <summary>
		/// Calls the Java onSessionUpdated, whose descriptor lists BarcodePick then
		/// BarcodePickSession; the entries in __args must keep that same order.
		/// </summary>
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSessionProxy session)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickSession;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
			// Each argument is checked for null on its own, so a null session with a non-null
			// barcodePick reaches Java as the pick's handle followed by null.
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickSession_, __args);
		}

	}
}
