/*
 * Wraps a Java object implementing BarcodeSelectionListener and carries its four callbacks in both
 * directions: observation started, observation stopped, selection updated and session updated.
 * Each callback comes as a pair. A public method calls the Java object through JNI, and a static
 * n_ method receives a call from Java and forwards it to the managed implementation found for the
 * Java receiver. The constructor validates the handle and stores a global reference to the
 * object's runtime class. The four lazily cached method IDs are looked up against that reference,
 * and Dispose releases it. Delegates for the n_ methods are created on demand and kept in static
 * fields shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']"
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener", DoNotGenerateAcw=true)]
	internal class IBarcodeSelectionListenerProxyInvoker : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy {

		/// <summary>
		/// One peer-member table for the Java listener interface, shared by every instance of this
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener", typeof (IBarcodeSelectionListenerProxyInvoker));

		/// <summary>
		/// Resolves to the interface class, unlike class_ref, which is the concrete class of one
		/// wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and editor; gives the base class the shared interface member
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the instance's runtime-class reference rather than the interface class; it is
		/// zero after Dispose.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is this invoker class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Zero before the constructor body sets it and after Dispose clears it; ThresholdClass and
		/// every method-ID lookup below depend on it being live.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as the listener interface;
		/// transfer decides whether the wrapper takes over the handle's reference.
		/// </summary>
		public static new global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check uses the interface class, so any Java class implementing the listener
			// passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference before base disposal, then zeroes the field so
			// disposing twice does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);

			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as part of the base constructor call, so an invalid handle never reaches
		/// the base class.
		/// </summary>
		public IBarcodeSelectionListenerProxyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The reference from GetObjectClass is local and would be invalid once the current
			// native call returns; only the global copy is kept.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate wrapping the started-callback entry point; null until the
		/// getter first runs.
		/// </summary>
		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
#pragma warning disable 0169
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Handler ()
		{
			// Creates the delegate with the _JniMarshal_PPL_V shape only once; later calls return
			// the cached one.
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ is null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		}

		/// <summary>
		/// Called with the JNI environment, the Java receiver and the selection handle; the
		/// selection is wrapped without ownership before the managed call.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection)
		{
			// Looks up the managed listener for the Java receiver with DoNotTransfer, so the
			// wrapper does not take over the caller's reference.
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the selection to the managed implementation; the callback returns nothing,
			// so nothing is passed back to Java.
			__this.OnObservationStarted (barcodeSelection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onObservationStarted, looked up lazily against class_ref.
		/// </summary>
		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		/// <summary>
		/// Managed-to-Java direction: resolves the Java method once per instance, packs the
		/// argument and calls it on the wrapped object.
		/// </summary>
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection)
		{
			// Zero marks an ID not yet looked up; the lookup goes against class_ref, so it must
			// run before Dispose clears that field.
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V");
			// One-slot argument array on the stack; it only has to live for the duration of the
			// JNI call below.
			JValue* __args = stackalloc JValue [1];
			// A null selection becomes a Java null reference.
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			// The descriptor ends in V, so the void variant of the JNI call is used and there is
			// no returned reference to release.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_, __args);
		}

		/// <summary>
		/// The stopped notification follows the started pattern, with its own delegate cache and
		/// method ID.
		/// </summary>
		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
#pragma warning disable 0169
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ is null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		}

		/// <summary>
		/// Entry point for Java's onObservationStopped; wraps the receiver and the selection
		/// exactly as the started path does.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection)
		{
			// As in the started case, neither Java handle is owned by the wrappers built here.
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (barcodeSelection);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection)
		{
			// Looked up by the name onObservationStopped with the same single-selection descriptor
			// as the started callback; only the name differs.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			// Calls onObservationStopped on the wrapped Java object, with the selection or a Java
			// null as its only argument.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_, __args);
		}

		/// <summary>
		/// Delegate cache for the three-argument selection-updated entry point, built with
		/// _JniMarshal_PPLLL_V.
		/// </summary>
		static Delegate? cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ is null)
				cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Receives five pointers: the JNI environment, the Java receiver and the three callback
		/// arguments in descriptor order.
		/// </summary>
		static void n_OnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection, IntPtr native_session, IntPtr native_frameData)
		{
			// Each of the three Java arguments is wrapped without taking ownership, then all three
			// are passed in the same order to the managed OnSelectionUpdated.
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy? session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy? frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_frameData, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelectionUpdated (barcodeSelection, session, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID resolved from the descriptor that takes a selection, a session and frame data
		/// and returns void.
		/// </summary>
		IntPtr id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		/// <summary>
		/// Forwards a selection update to the Java object; any of the three arguments may be null.
		/// </summary>
		public unsafe void OnSelectionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy? session, global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy? frameData)
		{
			if (id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSelectionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three slots, filled in the order of the Java descriptor; swapping them would hand
			// Java an object of the wrong type for a parameter.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			// Each argument is null-checked on its own, so each of the three can independently be
			// passed as a Java null.
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// Virtual JNI dispatch on the wrapped object's handle, so the Java implementation's
			// own onSelectionUpdated runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// The session-updated callback has the same parameter list and descriptor shape as
		/// selection-updated; only the Java method name onSessionUpdated and the managed target
		/// differ.
		/// </summary>
		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ is null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Same five-pointer layout as the selection-updated entry point.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection, IntPtr native_session, IntPtr native_frameData)
		{
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy? session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy? frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_frameData, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to OnSessionUpdated rather than OnSelectionUpdated; the argument wrapping
			// is identical.
			__this.OnSessionUpdated (barcodeSelection, session, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate cached ID: the descriptor matches selection-updated, but the method name
		/// differs, so the two IDs are distinct.
		/// </summary>
		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		/// <summary>
		/// Managed-to-Java session update; like the selection update, it passes three arguments
		/// that may each be null.
		/// </summary>
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy? session, global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy? frameData)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [3];
			// Arguments are laid out as selection, session and frame data, matching the
			// onSessionUpdated descriptor.
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// Dispatches through the wrapped object's handle, so the call reaches that object's
			// own onSessionUpdated.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

	}
}
