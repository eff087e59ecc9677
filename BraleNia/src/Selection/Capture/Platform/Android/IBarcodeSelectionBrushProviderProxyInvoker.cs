/*
 * Lets managed code call a Java object that implements BarcodeSelectionBrushProvider, and lets
 * Java call a managed implementation of it. Construction checks the handle against the interface
 * class and keeps a global reference to the object's runtime class. That reference backs
 * ThresholdClass and the method-ID lookup until Dispose releases it. BrushForBarcode goes from
 * managed code to Java through JNI. The static n_ method goes from Java to managed code, and its
 * delegate is built lazily and cached in a static field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionBrushProvider']"
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", DoNotGenerateAcw=true)]
	internal class IBarcodeSelectionBrushProviderProxyInvoker : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy {

		/// <summary>
		/// Shared by every instance; both java_class_ref and the JniPeerMembers override read the
		/// interface's peer data from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", typeof (IBarcodeSelectionBrushProviderProxyInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's concrete class;
		/// Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: created
		/// in the constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument list. A handle whose object does not implement
		/// the interface therefore throws InvalidCastException, naming the actual Java class,
		/// before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionBrushProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The JVM does not free a global reference on its own; resetting the field to zero
			// afterwards makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);

			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeSelectionBrushProviderProxyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame, so it is promoted to a global one before being stored, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
#pragma warning disable 0169
		static Delegate GetBrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_Handler ()
		{
			if (cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ is null)
				cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_);
			return cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		}

		static IntPtr n_BrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
			// Java-to-managed path: finds the managed peers for the receiver and the barcode
			// without taking ownership of either handle, calls BrushForBarcode, and returns the
			// result as a new local JNI reference.
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (native_barcode, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BrushForBarcode (barcode));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance rather than statically because it is resolved against this
		/// instance's class_ref; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushForBarcode (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode)
		{
			if (id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == IntPtr.Zero)
				id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNIEnv.GetMethodID (class_ref, "brushForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			JValue* __args = stackalloc JValue [1];
			// A null barcode is passed to Java as a null reference.
			__args [0] = new JValue (barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			// The returned local reference is handed over with TransferLocalRef, so the wrapper
			// owns it and no separate DeleteLocalRef is needed.
			global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret!;
		}

	}
}
