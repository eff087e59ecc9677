/*
 * Wraps a Java object that implements the BarcodeCountViewListener Java interface so managed code
 * can use it as an IBarcodeCountViewListenerProxy, and it carries calls in both directions across
 * JNI. For calls out to Java, each public method looks up a Java method ID on the object's runtime
 * class, caches it, packs the arguments into a JValue array and invokes the Java method, wrapping
 * any returned brush in a managed peer. For calls coming in from Java, each static Get...Handler
 * builds and caches a delegate over a matching n_ method. That n_ method resolves managed peers
 * for the receiver and arguments and calls the managed interface member. The constructor must
 * validate the handle and take a global class reference before any outbound call can work, and
 * Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI {
	/// <summary>
	/// Binds this class to the Java interface name given in the attribute. DoNotGenerateAcw=true
	/// means no Java-side wrapper class is produced for it, since each instance is built around an
	/// existing Java handle passed to the constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCountViewListenerProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy {
		/// <summary>
		/// Global JNI reference to the concrete runtime class of the wrapped object, not to the
		/// interface. Every id_ lookup below resolves against it. This instance owns it: it is set
		/// in the constructor, and it is deleted and zeroed in Dispose.
		/// </summary>
		nint class_ref;
		/// <summary>
		/// The cb_ fields are static, so all instances share one delegate per callback. Each stays
		/// null until its Get...Handler first runs and then holds that delegate. The static field
		/// keeps the delegate reachable, so it is not collected while the type is loaded.
		/// </summary>
		static Delegate? cb_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// The id_ fields are per instance because each method ID is looked up on this object's own
		/// class_ref. Zero means the lookup has not happened yet, and the first call to the
		/// matching public method fills it in.
		/// </summary>
		nint id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;

		/// <summary>
		/// Callback pair for the brush of a barcode that is recognized but not in the list; it has
		/// the same shape as the pair above.
		/// </summary>
		static Delegate? cb_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		nint id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;

		/// <summary>
		/// Callback pair for the brush of an unrecognized barcode; it has the same shape again.
		/// </summary>
		static Delegate? cb_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		nint id_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;

		/// <summary>
		/// Unlike the other pairs, this callback takes only the view and returns nothing, so its
		/// handler uses a different delegate type.
		/// </summary>
		static Delegate? cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		nint id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;

		/// <summary>
		/// Across the JNI boundary this callback's second argument is named filteredBarcode, but it
		/// has the same TrackedBarcode type as the other tap callbacks.
		/// </summary>
		static Delegate? cb_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		nint id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;

		/// <summary>
		/// The three remaining pairs are tap notifications that take a view and a tracked barcode
		/// and return nothing.
		/// </summary>
		static Delegate? cb_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		nint id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;

		static Delegate? cb_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		nint id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;

		static Delegate? cb_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		nint id_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// Handle of the Java interface class itself, taken from _members. Validate uses it to test
		/// an incoming object, whereas class_ref holds that object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion. It returns the single static
		/// _members table that every instance shares.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Exposes the per-instance class_ref to the base class. After Dispose it returns
		/// IntPtr.Zero because Dispose clears the field.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is
		/// IBarcodeCountViewListenerProxyInvoker as passed where _members is built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a JNI handle to its managed IBarcodeCountViewListenerProxy peer through the
		/// base lookup. The transfer argument says what happens to the caller's reference:
		/// DoNotTransfer leaves it with the caller, and TransferLocalRef lets the wrapper take it
		/// over. The new keyword hides the inherited GetObject with an interface-typed result.
		/// </summary>
		public static new global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument of the constructor, so the type check happens before
		/// the base class takes the handle. If the object is not an instance of the listener
		/// interface, it throws InvalidCastException naming the object's actual class. For example,
		/// a java.lang.String handle gives "Unable to convert instance of type 'java.lang.String'
		/// to type 'com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountViewListener'."
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountViewListener"));
			// Returning the handle unchanged is what lets this check sit inline as the base
			// constructor argument.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class disposes the object itself.
		/// The cached id_ values and static delegates are left in place.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means a second Dispose skips
			// DeleteGlobalRef instead of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The order matters. Validate rejects a wrong type before the base class stores the
		/// handle. Then the object's runtime class is fetched as a local reference and promoted to
		/// a global one. A local reference is valid only in the current JNI frame, while class_ref
		/// must outlive the constructor for later method lookups.
		/// </summary>
		public IBarcodeCountViewListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// This reads the Handle that the base constructor has just set, so it can only run
			// after base(...).
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one is no longer needed, and deleting it
			// keeps it from occupying a slot in the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the delegate for the recognized-barcode brush callback, creating it on the first
		/// call by wrapping the matching n_ method. The cast selects a delegate type that fits that
		/// method's signature of four pointer arguments and a pointer result.
		/// </summary>
		static Delegate GetBrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			// Null means the delegate has not been created yet. Every later call returns the
			// cached instance without building a new one.
			if (cb_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Entry point for a call arriving from Java. jnienv and native__this identify the
		/// environment and the Java receiver. The other two arguments are references still owned by
		/// the caller, which is why every lookup uses DoNotTransfer. The method finds the managed
		/// peers, asks the managed listener for a brush and hands the result back as a JNI
		/// reference.
		/// </summary>
		static IntPtr n_BrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// Looks up the managed object behind the Java receiver. The ! only silences nullable
			// analysis and does not check for null.
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// The tracked barcode is presented to managed code as a TrackedBarcodeProxy peer, not
			// as the Java type named in the descriptor.
			global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed brush into a new local JNI reference for the Java caller to
			// receive. Here too, the ! only suppresses the nullable warning on the result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BrushForRecognizedBarcode (view, trackedBarcode)!);
			return __ret;
		}

		/// <summary>
		/// Calls brushForRecognizedBarcode on the wrapped Java object and returns its Brush as a
		/// managed BrushProxy. The method ID is looked up once per instance, and both arguments
		/// travel in a two-slot JValue array.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForRecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
		{
			// The name and JNI descriptor must match the Java method exactly: parameters
			// BarcodeCountView and TrackedBarcode, returning Brush. A mismatch makes the lookup
			// fail on the first call rather than when the object is constructed.
			if (id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// stackalloc keeps the argument array on the stack for the duration of this call,
			// which is why the method is unsafe. The two slots match the two parameters in the
			// descriptor.
			JValue* __args = stackalloc JValue [2];
			// A null view is passed as IntPtr.Zero, which the Java side receives as null; the same
			// rule applies to the barcode on the next line.
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// managed wrapper, so this method does not delete it itself.
			global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Handler for the not-in-list brush callback; it follows the same create-once pattern and
		/// uses the same delegate type as the recognized-barcode handler.
		/// </summary>
		static Delegate GetBrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Inbound call for the not-in-list brush. Its steps are the same as the recognized-barcode
		/// entry point, except that it calls BrushForRecognizedBarcodeNotInList on the managed
		/// listener.
		/// </summary>
		static IntPtr n_BrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BrushForRecognizedBarcodeNotInList (view, trackedBarcode)!);
			return __ret;
		}

		/// <summary>
		/// Outbound call to brushForRecognizedBarcodeNotInList. Its descriptor is identical to
		/// brushForRecognizedBarcode, so only the name passed to GetMethodID tells them apart, and
		/// it keeps its own cached ID.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForRecognizedBarcodeNotInList (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
		{
			if (id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Handler for the unrecognized-barcode brush callback, with the same delegate type as the
		/// other two brush handlers.
		/// </summary>
		static Delegate GetBrushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Inbound call for the unrecognized-barcode brush. It resolves the same three peers and
		/// returns the managed brush as a local JNI reference.
		/// </summary>
		static IntPtr n_BrushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BrushForUnrecognizedBarcode (view, trackedBarcode)!);
			return __ret;
		}

		/// <summary>
		/// Outbound call to brushForUnrecognizedBarcode. It follows the same lookup, argument and
		/// ownership rules as the other two brush methods.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForUnrecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
		{
			if (id_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForUnrecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_brushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Handler for the list-completed callback. Its delegate type differs from the brush
		/// handlers because the n_ method takes a single object argument and returns void.
		/// </summary>
		static Delegate GetOnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			if (cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == null)
				cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		/// <summary>
		/// Inbound list-completed notification. Only the receiver and the view are resolved, and
		/// nothing is returned to Java.
		/// </summary>
		static void n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureListCompleted (view);
		}

		/// <summary>
		/// Outbound list-completed call. The descriptor ends in V for a void return, so it uses
		/// CallVoidMethod and there is no result to take ownership of.
		/// </summary>
		public unsafe void OnCaptureListCompleted (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view)
		{
			if (id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			// One slot, matching the single BarcodeCountView parameter in the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

		/// <summary>
		/// Handler for the filtered-barcode tap. Its delegate type takes two object arguments and
		/// returns void, unlike the brush handlers, which return a reference.
		/// </summary>
		static Delegate GetOnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Inbound filtered tap: it resolves the receiver, the view and the barcode with
		/// DoNotTransfer, then calls the managed member and returns nothing.
		/// </summary>
		static void n_OnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_filteredBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy filteredBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy> (native_filteredBarcode, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFilteredBarcodeTapped (view, filteredBarcode);
		}

		/// <summary>
		/// Outbound filtered tap: a void Java call with the view and the barcode, each passed as
		/// IntPtr.Zero when null.
		/// </summary>
		public unsafe void OnFilteredBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy filteredBarcode)
		{
			if (id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (filteredBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) filteredBarcode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Handler for a tap on a barcode that is recognized but not in the list, using the same
		/// void two-argument delegate type as the filtered tap.
		/// </summary>
		static Delegate GetOnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Inbound tap on a not-in-list barcode. It resolves the peers the same way as the other
		/// tap entry points and forwards them to the managed listener.
		/// </summary>
		static void n_OnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecognizedBarcodeNotInListTapped (view, trackedBarcode);
		}

		/// <summary>
		/// Outbound tap on a not-in-list barcode; apart from the Java method name passed to
		/// GetMethodID, it is the same as the filtered-tap call.
		/// </summary>
		public unsafe void OnRecognizedBarcodeNotInListTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
		{
			if (id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Handler for a tap on a recognized barcode; its delegate is created once and cached in
		/// the static field.
		/// </summary>
		static Delegate GetOnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Inbound tap on a recognized barcode. The peers are resolved without taking over the
		/// caller's references, and then the managed member runs.
		/// </summary>
		static void n_OnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecognizedBarcodeTapped (view, trackedBarcode);
		}

		/// <summary>
		/// Outbound tap on a recognized barcode: it caches the method ID for this instance and uses
		/// a two-slot argument array with a void call.
		/// </summary>
		public unsafe void OnRecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
		{
			if (id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Handler for a tap on an unrecognized barcode, the last of the four tap callbacks that
		/// share this delegate type.
		/// </summary>
		static Delegate GetOnUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Inbound tap on an unrecognized barcode; it forwards the view and the tracked barcode to
		/// the managed listener and returns nothing.
		/// </summary>
		static void n_OnUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnrecognizedBarcodeTapped (view, trackedBarcode);
		}

		/// <summary>
		/// Outbound tap on an unrecognized barcode. Like every outbound method here, it depends on
		/// class_ref still being set, so it must not be called after Dispose.
		/// </summary>
		public unsafe void OnUnrecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
		{
			if (id_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onUnrecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Peer table built from the Java interface name and this managed type; it backs
		/// JniPeerMembers, ThresholdType and java_class_ref. As a static readonly field it is
		/// initialized before its first use, so Validate can read java_class_ref even during the
		/// first construction. The new keyword hides the base class's own table.
		/// </summary>
		private static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", typeof (IBarcodeCountViewListenerProxyInvoker));
	}
}
