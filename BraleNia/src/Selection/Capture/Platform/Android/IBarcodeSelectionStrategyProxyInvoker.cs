/*
 * Wraps a Java object implementing BarcodeSelectionStrategy and exposes its two parameterless
 * methods in both directions: one returns the internal NativeSelectionStrategy, the other a JSON
 * string. Construction validates the handle against the interface class. It also keeps a global
 * reference to the object's runtime class for lazy method-ID lookups until Dispose frees it.
 * Static n_ methods take calls from Java, find the managed implementation and convert its result
 * back into a JNI reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionStrategy']"
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy", DoNotGenerateAcw=true)]
	internal class IBarcodeSelectionStrategyProxyInvoker : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy {

		/// <summary>
		/// Peer data for the strategy interface, shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy", typeof (IBarcodeSelectionStrategyProxyInvoker));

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

		IntPtr class_ref;

		public static new global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy> (handle, transfer);
		}

		/// <summary>
		/// A handle to an object that does not implement the strategy interface throws
		/// InvalidCastException before the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionStrategy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the runtime-class reference once and clears the field, so a later call does
			// not free it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);

			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeSelectionStrategyProxyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference so it outlives this native frame,
			// then frees the temporary local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb__selectionStrategyImpl;
#pragma warning disable 0169
		static Delegate Get_selectionStrategyImplHandler ()
		{
			// Created on first request and reused afterwards.
			if (cb__selectionStrategyImpl is null)
				cb__selectionStrategyImpl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__selectionStrategyImpl);
			return cb__selectionStrategyImpl;
		}

		static IntPtr n__selectionStrategyImpl (IntPtr jnienv, IntPtr native__this)
		{
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the returned strategy to a new local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this._selectionStrategyImpl ());
		}
#pragma warning restore 0169

		IntPtr id__selectionStrategyImpl;
		/// <summary>
		/// Calls the Java method with no arguments, so no argument array is built.
		/// </summary>
		public unsafe global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionStrategy _selectionStrategyImpl ()
		{
			if (id__selectionStrategyImpl == IntPtr.Zero)
				id__selectionStrategyImpl = JNIEnv.GetMethodID (class_ref, "_selectionStrategyImpl", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;");
			// The returned local reference is transferred to the wrapper, which then owns it.
			global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionStrategy __ret = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionStrategy> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id__selectionStrategyImpl), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson is null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed JSON text into a new Java string, returned to the
			// caller as a local reference.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved per instance against class_ref, like the strategy method ID.
		/// </summary>
		IntPtr id_toJson;
		public unsafe string ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Ljava/lang/String;");
			// GetString reads the Java string into a managed string and, with TransferLocalRef,
			// releases the local reference the call returned.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toJson), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
