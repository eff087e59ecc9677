/*
 * Lets managed code call a Java object of class com/evsanix/datacapture/core/ui/control/Control
 * through the IControlProxy interface, and lets Java call back into managed IControlProxy
 * implementations. Each Java method is bound by three members. A static delegate field and its
 * getter build the marshalling delegate once. A static n_ method is the entry point Java invokes:
 * it looks up the managed peer and forwards the call. An instance method looks up the method ID on
 * first use, caches it and calls Java through JNIEnv. The constructor checks the handle and keeps
 * a global reference to the object's runtime class, which every method-ID lookup uses and Dispose
 * frees.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Control.Platform.Android
{
	/// <summary>
	/// Binds this type to the existing Java class named here, so the runtime maps instances of that
	/// class to this invoker rather than needing a separate Java counterpart for it.
	/// </summary>
	[global::Android.Runtime.Register("com/evsanix/datacapture/core/ui/control/Control", DoNotGenerateAcw=true)]
	internal class IControlProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy {
		/// <summary>
		/// Shared by all instances and keyed by the Java interface name; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/control/Control", typeof (global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxyInvoker));

		/// <summary>
		/// Handle of the declared Java type Control, used by Validate; this differs from class_ref,
		/// which is the concrete runtime class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the shared peer members so base Java.Lang.Object members resolve against
			// Control and this invoker type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Points base-class dispatch at the object's own runtime class instead of the
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type recorded in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set once in the constructor and
		/// reset to zero by Dispose; every GetMethodID call below looks methods up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer states whether ownership of that
		/// reference passes to the returned wrapper.
		/// </summary>
		public static new global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle of the wrong Java type
		/// fails here with InvalidCastException naming its real class instead of failing later at a
		/// method call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.control.Control"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing it makes a repeated Dispose
		/// skip the delete, and base disposal still runs every time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only in the current JNI frame, so it is
		/// promoted to a global one for the life of this wrapper and the local slot is freed right
		/// away.
		/// </summary>
		public IControlProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared across instances: null until the handler getter first runs, then
		/// reused for every later registration.
		/// </summary>
		static Delegate? cb__onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the delegate to register as the native side of the Java method. The
		/// _JniMarshal_PPL_V cast matches the shape of n__onDataCaptureContextChanged: environment
		/// pointer, this pointer, one object reference, void result.
		/// </summary>
		static Delegate Get_onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler ()
		{
			if (cb__onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == null)
				cb__onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_);
			return cb__onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		}

		/// <summary>
		/// Entry point when Java calls the method on a managed implementation. DoNotTransfer is
		/// used because Java still owns both references; the argument may come back null, while the
		/// target is asserted non-null.
		/// </summary>
		static void n__onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureContext = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy> (native_dataCaptureContext, JniHandleOwnership.DoNotTransfer);
			__this._onDataCaptureContextChanged (dataCaptureContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means not yet looked up.
		/// </summary>
		IntPtr id__onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_;
		/// <summary>
		/// On first call the ID is resolved by name and JNI signature against class_ref. The one
		/// argument travels in a stack-allocated JValue, and a null context is sent as a zero
		/// handle, which Java receives as null.
		/// </summary>
		public unsafe void _onDataCaptureContextChanged (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext)
		{
			if (id__onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ == IntPtr.Zero)
				id__onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_ = JNIEnv.GetMethodID (class_ref, "_onDataCaptureContextChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			JNIEnv.CallVoidMethod (Handle, id__onDataCaptureContextChanged_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_, __args);
		}

		static Delegate? cb__onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_;
#pragma warning disable 0169
		static Delegate Get_onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_Handler ()
		{
			if (cb__onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ == null)
				cb__onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_);
			return cb__onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_;
		}

		/// <summary>
		/// Same forwarding as the context callback, except the argument is resolved to the managed
		/// DataCaptureView type.
		/// </summary>
		static void n__onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataCaptureView)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dataCaptureView = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.DataCaptureView> (native_dataCaptureView, JniHandleOwnership.DoNotTransfer);
			__this._onDataCaptureViewChanged (dataCaptureView);
		}
#pragma warning restore 0169

		IntPtr id__onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_;
		/// <summary>
		/// Works like _onDataCaptureContextChanged, with the signature taking a DataCaptureView.
		/// </summary>
		public unsafe void _onDataCaptureViewChanged (global::Evsanix.DataCapture.Core.UI.DataCaptureView? dataCaptureView)
		{
			if (id__onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ == IntPtr.Zero)
				id__onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_ = JNIEnv.GetMethodID (class_ref, "_onDataCaptureViewChanged", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataCaptureView == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureView).Handle);
			JNIEnv.CallVoidMethod (Handle, id__onDataCaptureViewChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_, __args);
		}

		static Delegate? cb__onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_;
#pragma warning disable 0169
		static Delegate Get_onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Handler ()
		{
			if (cb__onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_ == null)
				cb__onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_);
			return cb__onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_;
		}

		static void n__onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frameSource)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java FrameSource reference is resolved as an IFrameSourceProxy, so any Java
			// frame source reaches the managed implementation through that interface.
			var frameSource = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.IFrameSourceProxy> (native_frameSource, JniHandleOwnership.DoNotTransfer);
			__this._onFrameSourceChanged (frameSource);
		}
#pragma warning restore 0169

		IntPtr id__onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_;
		/// <summary>
		/// A null frame source is passed to Java as a zero handle.
		/// </summary>
		public unsafe void _onFrameSourceChanged (global::Evsanix.DataCapture.Core.Source.Platform.Android.IFrameSourceProxy? frameSource)
		{
			if (id__onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_ == IntPtr.Zero)
				id__onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNIEnv.GetMethodID (class_ref, "_onFrameSourceChanged", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (frameSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
			JNIEnv.CallVoidMethod (Handle, id__onFrameSourceChanged_Lcom_evsanix_datacapture_core_source_FrameSource_, __args);
		}

		static Delegate? cb__onRemoveControl;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PP_V because the Java method takes no arguments: only the environment
		/// and this pointers are marshalled.
		/// </summary>
		static Delegate Get_onRemoveControlHandler ()
		{
			if (cb__onRemoveControl == null)
				cb__onRemoveControl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__onRemoveControl);
			return cb__onRemoveControl;
		}

		static void n__onRemoveControl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this._onRemoveControl ();
		}
#pragma warning restore 0169

		IntPtr id__onRemoveControl;
		/// <summary>
		/// With no arguments, the call needs no JValue buffer and passes the method ID alone.
		/// </summary>
		public unsafe void _onRemoveControl ()
		{
			if (id__onRemoveControl == IntPtr.Zero)
				id__onRemoveControl = JNIEnv.GetMethodID (class_ref, "_onRemoveControl", "()V");
			JNIEnv.CallVoidMethod (Handle, id__onRemoveControl);
		}

		static Delegate? cb__onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
#pragma warning disable 0169
		static Delegate Get_onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_Handler ()
		{
			if (cb__onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ == null)
				cb__onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_);
			return cb__onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
		}

		static void n__onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zoomGesture)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ZoomGesture reference is resolved through the IZoomGestureProxy interface.
			var zoomGesture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy> (native_zoomGesture, JniHandleOwnership.DoNotTransfer);
			__this._onZoomGestureChanged (zoomGesture);
		}
#pragma warning restore 0169

		IntPtr id__onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
		/// <summary>
		/// Forwards a zoom gesture, or a zero handle for null, to the Java method with the matching
		/// signature.
		/// </summary>
		public unsafe void _onZoomGestureChanged (global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy? zoomGesture)
		{
			if (id__onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ == IntPtr.Zero)
				id__onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ = JNIEnv.GetMethodID (class_ref, "_onZoomGestureChanged", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (zoomGesture == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoomGesture).Handle);
			JNIEnv.CallVoidMethod (Handle, id__onZoomGestureChanged_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_, __args);
		}

		/// <summary>
		/// This delegate and the one for the Class overload below are kept apart because Java tells
		/// the two _removeChildControl overloads apart by signature.
		/// </summary>
		static Delegate? cb__removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_;
#pragma warning disable 0169
		static Delegate Get_removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_Handler ()
		{
			if (cb__removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_ == null)
				cb__removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_);
			return cb__removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_;
		}

		static void n__removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_ (IntPtr jnienv, IntPtr native__this, IntPtr native_control)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var control = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (native_control, JniHandleOwnership.DoNotTransfer);
			__this._removeChildControl (control);
		}
#pragma warning restore 0169

		IntPtr id__removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_;
		/// <summary>
		/// Overload taking a Control; it caches its own method ID because each JNI signature
		/// resolves to a distinct method.
		/// </summary>
		public unsafe void _removeChildControl (global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy? control)
		{
			if (id__removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_ == IntPtr.Zero)
				id__removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_ = JNIEnv.GetMethodID (class_ref, "_removeChildControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (control == null ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
			JNIEnv.CallVoidMethod (Handle, id__removeChildControl_Lcom_evsanix_datacapture_core_ui_control_Control_, __args);
		}

		static Delegate? cb__removeChildControl_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate Get_removeChildControl_Ljava_lang_Class_Handler ()
		{
			if (cb__removeChildControl_Ljava_lang_Class_ == null)
				cb__removeChildControl_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__removeChildControl_Ljava_lang_Class_);
			return cb__removeChildControl_Ljava_lang_Class_;
		}

		static void n__removeChildControl_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is resolved as a Java Class object, not as a control instance.
			var type = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_type, JniHandleOwnership.DoNotTransfer);
			__this._removeChildControl (type);
		}
#pragma warning restore 0169

		IntPtr id__removeChildControl_Ljava_lang_Class_;
		/// <summary>
		/// Overload taking a java.lang.Class, looked up with the (Ljava/lang/Class;)V signature; it
		/// shares the name but not the ID of the Control overload.
		/// </summary>
		public unsafe void _removeChildControl (global::Java.Lang.Class? type)
		{
			if (id__removeChildControl_Ljava_lang_Class_ == IntPtr.Zero)
				id__removeChildControl_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "_removeChildControl", "(Ljava/lang/Class;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			JNIEnv.CallVoidMethod (Handle, id__removeChildControl_Ljava_lang_Class_, __args);
		}

		/// <summary>
		/// Delegate for the getter get_childControls; its _JniMarshal_PP_L shape returns an object
		/// reference.
		/// </summary>
		static Delegate? cb_get_childControls;
#pragma warning disable 0169
		static Delegate GetGet_childControlsHandler ()
		{
			if (cb_get_childControls == null)
				cb_get_childControls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get_childControls);
			return cb_get_childControls;
		}

		/// <summary>
		/// Java receives the managed list as a new local JNI reference to a java.util.List built
		/// from the returned IList.
		/// </summary>
		static IntPtr n_Get_childControls (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy>.ToLocalJniHandle (__this.Get_childControls ());
		}
#pragma warning restore 0169

		IntPtr id_get_childControls;
		/// <summary>
		/// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
		/// wrapping list so it is released with that wrapper. The null-forgiving operator assumes
		/// Java never returns null here.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> Get_childControls ()
		{
			if (id_get_childControls == IntPtr.Zero)
				id_get_childControls = JNIEnv.GetMethodID (class_ref, "get_childControls", "()Ljava/util/List;");
			return JavaList<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_childControls), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_get_isControlGroup;
#pragma warning disable 0169
		static Delegate GetGet_isControlGroupHandler ()
		{
			if (cb_get_isControlGroup == null)
				cb_get_isControlGroup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Get_isControlGroup);
			return cb_get_isControlGroup;
		}

		/// <summary>
		/// Returns the managed bool directly; the _JniMarshal_PP_Z shape marks a boolean result.
		/// </summary>
		static bool n_Get_isControlGroup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Get_isControlGroup ();
		}
#pragma warning restore 0169

		IntPtr id_get_isControlGroup;
		/// <summary>
		/// Uses CallBooleanMethod because the JNI signature ()Z declares a boolean return.
		/// </summary>
		public unsafe bool Get_isControlGroup ()
		{
			if (id_get_isControlGroup == IntPtr.Zero)
				id_get_isControlGroup = JNIEnv.GetMethodID (class_ref, "get_isControlGroup", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_get_isControlGroup);
		}

		static Delegate? cb_get_view;
#pragma warning disable 0169
		static Delegate GetGet_viewHandler ()
		{
			if (cb_get_view == null)
				cb_get_view = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get_view);
			return cb_get_view;
		}

		/// <summary>
		/// Converts the returned view into a local reference that Java takes over.
		/// </summary>
		static IntPtr n_Get_view (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Get_view ());
		}
#pragma warning restore 0169

		IntPtr id_get_view;
		/// <summary>
		/// Unlike Get_childControls, the result is nullable: the returned local reference is
		/// wrapped as an Android View with TransferLocalRef and may come back as null.
		/// </summary>
		public unsafe global::Android.Views.View? Get_view ()
		{
			if (id_get_view == IntPtr.Zero)
				id_get_view = JNIEnv.GetMethodID (class_ref, "get_view", "()Landroid/view/View;");
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_view), JniHandleOwnership.TransferLocalRef);
		}
	}
}
