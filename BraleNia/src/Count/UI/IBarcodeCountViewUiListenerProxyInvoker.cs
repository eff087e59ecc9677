/*
 * Lets managed code call a Java object that implements the BarcodeCountViewUiListener interface,
 * and lets JNI callbacks reach a managed implementation of the same listener. Outgoing calls go
 * through OnExitButtonTapped, OnListButtonTapped and OnSingleScanButtonTapped. Each looks up a
 * method ID on the wrapped object's concrete class the first time, keeps it per instance, and
 * invokes it with the view's handle. The static n_ methods take raw JNI handles for the
 * environment, the receiver and the view, map them to managed peers and forward the tap; their
 * delegates are built once by the Get…Handler methods and cached in static fields. The class
 * reference taken in the constructor serves all three outgoing calls and is released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
	/// <summary>
	/// Binds to the existing Java interface name; DoNotGenerateAcw means no Java wrapper class is
	/// generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCountViewUiListenerProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerProxy {

		/// <summary>
		/// Member table for the Java interface. It is returned as JniPeerMembers, and its
		/// JniPeerType supplies the interface class that Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", typeof (IBarcodeCountViewUiListenerProxyInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the interface class itself, used by Validate for the instance check. This
		/// differs from class_ref, which is the concrete class of the wrapped object.
		/// </summary>
		static  nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Reports the concrete class held in class_ref rather than the interface class, so it
			// is zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference created in the constructor and owned by this instance. Every method ID
		/// below is looked up against it, so it must stay valid until Dispose.
		/// </summary>
		nint class_ref;

		public static global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerProxy? GetObject (nint handle, JniHandleOwnership transfer)
		{
			// Returns the managed peer for an existing Java handle; transfer decides whether that
			// peer takes over the handle.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerProxy> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// Runs as the base-constructor argument, so a handle that is not an instance of the
			// interface throws InvalidCastException naming its actual Java class before any peer
			// is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						 string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							 JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountViewUiListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is freed before base disposal. Resetting it to zero lets a
			// second Dispose skip the delete instead of freeing it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeCountViewUiListenerProxyInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one so later calls can use it, and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Shared by all instances. It stays null until the getter below first builds it and is
		/// reused after that.
		/// </summary>
		static Delegate? cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;

		static  Delegate GetOnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			if (cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ is null)
				cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		/// <summary>
		/// DoNotTransfer is used because the JNI caller still owns the receiver and view handles;
		/// the peers found here must not delete them.
		/// </summary>
		static  void n_OnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (nint jnienv, nint native__this, nint native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = global::Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			// The ! has no run-time effect, so whatever GetObject returned for the view is passed
			// on as is.
			__this.OnExitButtonTapped (view!);
		}
		/// <summary>
		/// Per-instance method ID, zero until the first outgoing call, because it is resolved
		/// against this instance's class_ref.
		/// </summary>
		nint id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewUiListener']/method[@name='onExitButtonTapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView']]"
		public unsafe void OnExitButtonTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view)
		{
			// The first call resolves onExitButtonTapped by name and JNI signature on the concrete
			// class; later calls reuse the stored ID.
			if (id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onExitButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			// One-slot argument array on the stack. A null view is sent as a Java null reference,
			// IntPtr.Zero.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// CallVoidMethod dispatches virtually, so the Java implementing class's own
			// onExitButtonTapped runs.
			JNIEnv.CallVoidMethod (Handle, id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

		/// <summary>
		/// Same lazy, shared delegate cache as the exit-button one, here for the list button.
		/// </summary>
		static Delegate? cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;

		static  Delegate GetOnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			if (cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ is null)
				cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		/// <summary>
		/// Same mapping as the exit-button callback: the handles are not taken over, and the view
		/// peer is forwarded unchanged.
		/// </summary>
		static  void n_OnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (nint jnienv, nint native__this, nint native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = global::Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnListButtonTapped (view!);
		}
		nint id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewUiListener']/method[@name='onListButtonTapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView']]"
		public unsafe void OnListButtonTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view)
		{
			// The method ID is resolved on first use against class_ref and then reused.
			if (id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onListButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			JValue* __args = stackalloc JValue [1];
			// A null view becomes a Java null argument.
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

		/// <summary>
		/// Lazily built delegate for the single-scan callback, shared by all instances.
		/// </summary>
		static Delegate? cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;

		static  Delegate GetOnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			if (cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ is null)
				cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		/// <summary>
		/// Maps the receiver and view without taking ownership and forwards to
		/// OnSingleScanButtonTapped.
		/// </summary>
		static  void n_OnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (nint jnienv, nint native__this, nint native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView? view = global::Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnSingleScanButtonTapped (view!);
		}
		nint id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewUiListener']/method[@name='onSingleScanButtonTapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView']]"
		public unsafe void OnSingleScanButtonTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view)
		{
			// Resolved once per instance; a wrong name or signature here fails when the method ID
			// is looked up, not at construction.
			if (id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onSingleScanButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Virtual dispatch, as in the other two outgoing calls.
			JNIEnv.CallVoidMethod (Handle, id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

	}
}
