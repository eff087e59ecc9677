/*
 * Binds the Java listener interface BarcodeCountViewListener to a managed interface with three
 * callbacks that return a BrushProxy for a TrackedBarcodeProxy and five void notifications about
 * taps and list completion. Each declaration's Register attribute carries the Java name, the JNI
 * signature and a connector, which the Android runtime uses to route Java calls into a managed
 * implementation. The nested DefaultImpls class wraps the Java class
 * BarcodeCountViewListener$DefaultImpls, whose static methods take the listener as an explicit
 * first argument. Each wrapper method packs the listener, view and barcode handles into a JNI
 * argument array and invokes the matching static Java method through one shared JniPeerMembers. It
 * then keeps the managed arguments alive until that call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", "", "Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker")]
	
	internal interface IBarcodeCountViewListenerProxy : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='brushForRecognizedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[global::Android.Runtime.Register ("brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
		global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushForRecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='brushForRecognizedBarcodeNotInList' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[global::Android.Runtime.Register ("brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
		global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushForRecognizedBarcodeNotInList (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='brushForUnrecognizedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[global::Android.Runtime.Register ("brushForUnrecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForUnrecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
		global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushForUnrecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='onCaptureListCompleted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView']]"
		[global::Android.Runtime.Register ("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "GetOnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
		void OnCaptureListCompleted (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='onFilteredBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[global::Android.Runtime.Register ("onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
		void OnFilteredBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy filteredBarcode);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='onRecognizedBarcodeNotInListTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[global::Android.Runtime.Register ("onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
		void OnRecognizedBarcodeNotInListTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='onRecognizedBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[global::Android.Runtime.Register ("onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
		void OnRecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='onUnrecognizedBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[global::Android.Runtime.Register ("onUnrecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnUnrecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxyInvoker, BraleNia")]
		void OnUnrecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode);
		
		/// <summary>
		/// DoNotGenerateAcw=true stops the build from emitting an Android Callable Wrapper for this
		/// type. The class therefore only wraps the existing Java class named here, and its useful
		/// members are the static invokers below.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls", DoNotGenerateAcw=true)]
		internal sealed class DefaultImpls : global::Java.Lang.Object {
			
			/// <summary>
			/// One lookup table for the whole class. StaticMethods resolves each "name.signature"
			/// id against the JNI class name given here, and class_ref, JniPeerMembers,
			/// ThresholdClass and ThresholdType all read from this same instance.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls", typeof (DefaultImpls));
			
			/// <summary>
			/// Hides Java.Lang.Object's class_ref, so callers get the JNI class handle of the
			/// DefaultImpls Java class rather than that of any listener implementation.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Returns the shared static _members instead of a per-instance table, so member
			/// lookups on any wrapper instance resolve against the DefaultImpls Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Java class handle that the Java.Lang.Object base treats as the bound class for this
			/// wrapper type. It is the same handle class_ref returns.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass. It comes from _members, so it is the
			/// DefaultImpls type passed to the XAPeerMembers constructor.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference, and transfer tells the base whether to copy, take
			/// over or borrow the incoming handle. This is the only constructor, so managed code
			/// cannot create a new Java instance of this class.
			/// </summary>
			internal DefaultImpls (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='brushForRecognizedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
			[global::Android.Runtime.Register ("brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			
			public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushForRecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
			{
				// Lookup key in "name.signature" form. Unlike the interface signature, it begins
				// with the listener type because the Java static method receives the receiver as
				// its first parameter. The text must match the Register attribute above exactly,
				// or resolution fails at call time with a Java exception.
				const string __id = "brushForRecognizedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				
				// Everything that uses raw handles sits inside try, so the finally block still
				// runs when the Java method throws and the exception surfaces in managed code.
				try {
					
					// Three slots hold the receiver plus the interface method's two parameters.
					// stackalloc places the array on this frame, which is why the method is
					// unsafe, and the array must not outlive the call below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null receiver is passed as IntPtr.Zero, which Java sees as null. A
					// non-null argument must derive from Java.Lang.Object; an interface
					// implementation that does not throws InvalidCastException at this cast before
					// any Java call is made.
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// The view uses the same null-to-IntPtr.Zero mapping. Only its handle is
					// stored, so the array does nothing to keep the managed wrapper reachable.
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// Slot 2 holds the tracked barcode handle. With slots 0 and 1 it matches, in
					// order, the three parameter types in __id.
					__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
					// Calls the static Java method synchronously on this thread. The result is a
					// JNI local reference to the returned Brush, or a null reference if Java
					// returned null.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// GetObject finds or creates the BrushProxy wrapper for the handle.
					// TransferLocalRef hands ownership of the local reference to that wrapper, so
					// this method must not delete it. A Java null comes back as null.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// These three KeepAlive calls hold the managed wrappers until after the Java
					// call. Without them, the collector could finalize _this, view or
					// trackedBarcode once their handles were copied into __args, and release the
					// Java references while Java was still using them.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
					global::System.GC.KeepAlive (trackedBarcode);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='brushForRecognizedBarcodeNotInList' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
			[global::Android.Runtime.Register ("brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			
			public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushForRecognizedBarcodeNotInList (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
			{
				// Only the method name differs from the key in BrushForRecognizedBarcode. The
				// receiver, view, barcode and Brush return types are identical, so the packing
				// below mirrors that method slot for slot.
				const string __id = "brushForRecognizedBarcodeNotInList.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				
				try {
					
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Ownership of the returned local reference again passes to the BrushProxy
					// wrapper, so there is no DeleteLocalRef in the finally block.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
					global::System.GC.KeepAlive (trackedBarcode);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='brushForUnrecognizedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
			[global::Android.Runtime.Register ("brushForUnrecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			
			public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushForUnrecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
			{
				// This is the third brush callback. Its try/finally keeps the same order: pack the
				// handles, invoke, wrap the result, then keep the arguments alive.
				const string __id = "brushForUnrecognizedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
				
				try {
					
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
					global::System.GC.KeepAlive (trackedBarcode);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='onCaptureListCompleted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView']]"
			[global::Android.Runtime.Register ("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
			
			public static unsafe void OnCaptureListCompleted (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view)
			{
				// Two-parameter key: only the view follows the listener receiver. The trailing V
				// marks a void return, which is why InvokeVoidMethod is used below and no result
				// is wrapped.
				const string __id = "onCaptureListCompleted.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V";
				
				try {
					
					// Two slots, for receiver and view. That is one fewer than the barcode
					// callbacks because this signature takes no TrackedBarcode.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// A void invocation returns nothing, so no local reference is created that
					// would need wrapping or release.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='onFilteredBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
			[global::Android.Runtime.Register ("onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
			
			public static unsafe void OnFilteredBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy filteredBarcode)
			{
				// Same three-argument layout as the other tap callbacks. The third parameter is
				// named filteredBarcode here but is still a TrackedBarcode in the JNI signature.
				const string __id = "onFilteredBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
				
				try {
					
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// Slot 2 carries the filtered barcode handle, or IntPtr.Zero when it is null.
					__args [2] = new JniArgumentValue (filteredBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) filteredBarcode).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
					// filteredBarcode is kept alive under its own name. Renaming the parameter
					// means renaming it here and in slot 2 as well.
					global::System.GC.KeepAlive (filteredBarcode);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='onRecognizedBarcodeNotInListTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
			[global::Android.Runtime.Register ("onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
			
			public static unsafe void OnRecognizedBarcodeNotInListTapped (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
			{
				// The receiver, view and barcode types match the other tap callbacks, so only the
				// method name in this key decides which static Java method runs.
				const string __id = "onRecognizedBarcodeNotInListTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
				
				try {
					
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
					// A Java exception from this call propagates to the caller as a managed
					// exception. The finally block still runs, and because no local references
					// were created, it only has the KeepAlive calls to make.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
					global::System.GC.KeepAlive (trackedBarcode);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='onRecognizedBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
			[global::Android.Runtime.Register ("onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
			
			public static unsafe void OnRecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
			{
				// The key must match the Java method exactly, so any change to the JNI type names
				// has to be made both here and in the Register attribute above.
				const string __id = "onRecognizedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
				
				try {
					
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
					// Goes through StaticMethods because the Java target is a static method that
					// takes the listener explicitly, not an instance method on the listener.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
					global::System.GC.KeepAlive (trackedBarcode);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/interface[@name='BarcodeCountViewListener']/method[@name='onUnrecognizedBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountView'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
			[global::Android.Runtime.Register ("onUnrecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
			
			public static unsafe void OnUnrecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView view, global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode)
			{
				// This is the last of the four tap callbacks. It uses the same receiver, view and
				// barcode layout as the three before it.
				const string __id = "onUnrecognizedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
				
				try {
					
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [2] = new JniArgumentValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
					// Each KeepAlive only has to come after the invoke; their order relative to
					// one another does not matter.
					global::System.GC.KeepAlive (trackedBarcode);
				}
			}
			
		}
	}
}
