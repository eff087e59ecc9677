/*
 * Wraps a Java object that implements the pick scanning listener interface so managed code can
 * call it, and also lets Java call back into managed code. Each public managed method looks up its
 * Java method ID on first use, packs its proxy arguments as JNI handles and invokes the Java
 * method. Each static n_ method runs the other way: it turns raw JNI handles back into managed
 * proxies and calls the interface method on the managed peer. The constructor must finish before
 * any call, because it fills class_ref, which every method ID lookup uses; Dispose releases that
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android {
	/// <summary>
	/// Maps this class to the Java listener interface; DoNotGenerateAcw=true means no Java wrapper
	/// class is produced for it, since it only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener", DoNotGenerateAcw=true)]
	internal class IBarcodePickScanningListenerProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy {
		/// <summary>
		/// Handle of the Java interface class itself, read from _members; Validate checks incoming
		/// objects against it, not against the concrete class held in class_ref.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the peer member table that all instances of this class share.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object rather than the interface, so
		/// it holds a usable value only between construction and Dispose, while class_ref is
		/// nonzero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Reports the managed type registered in _members, which is this invoker class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class; all method IDs are looked up
		/// against it. It is created in the constructor and deleted in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle, typed as the listener interface; transfer
		/// says whether the caller's reference passes to the returned object or stays with the
		/// caller.
		/// </summary>
		public static Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument list, so a handle whose object does not
		/// implement the listener interface is rejected with InvalidCastException before any peer
		/// is created; the message names the object's actual Java class.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.pick.capture.BarcodePickScanningListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes the field, so a second Dispose skips
		/// the delete instead of releasing the same reference twice; the base class then releases
		/// the object handle itself.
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
		/// Validate has already passed when the body runs. GetObjectClass returns a local reference
		/// that is good only for the current JNI frame, so it is promoted to a global reference
		/// kept in class_ref, and the local one is deleted at once so it does not stay in the local
		/// reference table.
		/// </summary>
		public IBarcodePickScanningListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Delegate for Java-to-managed calls of onObservationStarted, created once and shared by
		/// every instance; holding it in a static field keeps it reachable while native code may
		/// still call it.
		/// </summary>
		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		/// <summary>
		/// Per-instance cache of the Java method ID, where zero means not yet looked up; it is kept
		/// per instance because it comes from class_ref, which can differ between wrapped objects.
		/// </summary>
		nint id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback on first request: _JniMarshal_PPL_V describes a function
		/// taking the JNI environment, the target object and one object argument and returning
		/// void, which matches the Java signature with one BarcodePick argument and a V return.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		}

		/// <summary>
		/// Entry point when Java calls onObservationStarted on an object backed by managed code.
		/// Both handles belong to the Java caller, so DoNotTransfer wraps them without taking
		/// ownership; the ! operators only silence nullability warnings and do not check for null.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick)
		{
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStarted (barcodePick);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls onObservationStarted on the wrapped Java object. The argument block lives on the
		/// stack for this call only; a null proxy is sent as a zero handle, which Java receives as
		/// null.
		/// </summary>
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_, __args);
		}

		/// <summary>
		/// Callback and method ID caches for onObservationStopped, built the same way as those for
		/// onObservationStarted.
		/// </summary>
		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		nint id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
#pragma warning disable 0169
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_;
		}

		/// <summary>
		/// Wraps the Java caller's handles without taking ownership and forwards the stop notice to
		/// the managed listener.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick)
		{
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (barcodePick);
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like OnObservationStarted but targets the Java method onObservationStopped, which
		/// has the same single BarcodePick argument and void return.
		/// </summary>
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick)
		{
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_, __args);
		}

		/// <summary>
		/// Callback cache for onScanningSessionCompleted, whose Java method takes two object
		/// arguments.
		/// </summary>
		static Delegate cb_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
		nint id_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_V adds a second object handle after the first, so the native function
		/// receives the environment, the target, the pick and the session, in that order.
		/// </summary>
		static Delegate GetOnScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_Handler ()
		{
			if (cb_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ == null)
				cb_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_);
			return cb_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
		}

		/// <summary>
		/// Wraps the pick handle and the session handle in their proxy types, in the order the Java
		/// signature lists them, then invokes the managed listener.
		/// </summary>
		static void n_OnScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick, IntPtr native_session)
		{
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScanningSessionCompleted (barcodePick, session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Packs two arguments: slot 0 holds the pick and slot 1 the session, the order the
		/// signature string requires; swapping them would hand each object to Java where the other
		/// type is expected.
		/// </summary>
		public unsafe void OnScanningSessionCompleted (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy? session)
		{
			if (id_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ == IntPtr.Zero)
				id_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ = JNIEnv.GetMethodID (class_ref, "onScanningSessionCompleted", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onScanningSessionCompleted_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_, __args);
		}

		/// <summary>
		/// Callback and ID caches for onScanningSessionUpdated, kept apart from the completed ones
		/// because the Java method names differ even though the signatures match.
		/// </summary>
		static Delegate cb_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
		nint id_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
#pragma warning disable 0169
		static Delegate GetOnScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_Handler ()
		{
			if (cb_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ == null)
				cb_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_);
			return cb_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_;
		}

		/// <summary>
		/// Unwraps the handles the same way as for a completed session, but routes the call to
		/// OnScanningSessionUpdated.
		/// </summary>
		static void n_OnScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePick, IntPtr native_session)
		{
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy barcodePick = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy> (native_barcodePick, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScanningSessionUpdated (barcodePick, session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls onScanningSessionUpdated with the same two-slot argument layout as
		/// OnScanningSessionCompleted.
		/// </summary>
		public unsafe void OnScanningSessionUpdated (global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy? barcodePick, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy? session)
		{
			if (id_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ == IntPtr.Zero)
				id_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_ = JNIEnv.GetMethodID (class_ref, "onScanningSessionUpdated", "(Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePick;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (barcodePick == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodePick).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onScanningSessionUpdated_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePick_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickScanningSession_, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this managed type; as a static readonly field it is set
		/// before its first use, so java_class_ref in Validate and JniPeerMembers can rely on it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener", typeof (IBarcodePickScanningListenerProxyInvoker));
	}
}
