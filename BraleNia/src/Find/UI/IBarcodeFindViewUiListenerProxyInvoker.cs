/*
 * Wraps a Java object that implements the UI listener interface so that managed code can call it,
 * and supplies the native callback through which Java reaches a managed implementation. The
 * constructor checks the handle's class, then holds a global reference to the object's runtime
 * class, which Dispose releases. OnFinishButtonTapped looks up its method ID on that class once
 * and marshals the items as a Java Set. In the other direction, the registered handler delegate
 * routes Java calls into n_OnFinishButtonTapped_Ljava_util_Set_, which finds the managed peer and
 * forwards the items to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
  [Register("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener", DoNotGenerateAcw = true)]
  internal class IBarcodeFindViewUiListenerProxyInvoker : Java.Lang.Object, IBarcodeFindViewUiListenerProxy
  {
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener", typeof(IBarcodeFindViewUiListenerProxyInvoker));

    static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

    [Preserve (Conditional = true), DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [Preserve (Conditional = true), DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => class_ref;

    [Preserve (Conditional = true), DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Global reference to the wrapped object's runtime class, which also serves as ThresholdClass.
    /// </summary>
    IntPtr class_ref;

    public static new IBarcodeFindViewUiListenerProxy? GetObject(IntPtr handle, JniHandleOwnership transfer)
    {
      return Java.Lang.Object.GetObject<IBarcodeFindViewUiListenerProxy>(handle, transfer);
    }

    static IntPtr Validate(IntPtr handle)
    {
      // Runs as the base constructor's argument, so a handle of another class throws
      // InvalidCastException before this peer binds it.
      if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
        throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.evsanix.datacapture.barcode.find.ui.BarcodeFindViewUiListener'.");
      return handle;
    }

    protected override void Dispose(bool disposing)
    {
      // Deleting the global class reference before base disposal keeps it from leaking, and
      // zeroing it makes a second Dispose a no-op for this field.
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    public IBarcodeFindViewUiListenerProxyInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      // The local class reference is promoted to a global one so it stays valid after this call
      // returns, and then the local one is freed.
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    static Delegate? cb_onFinishButtonTapped_Ljava_util_Set_;

    IntPtr id_onFinishButtonTapped_Ljava_util_Set_;

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/interface[@name='BarcodeFindViewUiListener']/method[@name='onFinishButtonTapped' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.evsanix.datacapture.barcode.find.capture.BarcodeFindItem&gt;']]"
    [Register ("onFinishButtonTapped", "(Ljava/util/Set;)V", "GetOnFinishButtonTapped_Ljava_util_Set_Handler")]
    public unsafe void OnFinishButtonTapped (global::System.Collections.Generic.ICollection<Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemProxy>? foundItems)
    {
      // The method ID is looked up against the object's own class on first use and then cached for
      // this instance.
      if (id_onFinishButtonTapped_Ljava_util_Set_ == IntPtr.Zero)
        id_onFinishButtonTapped_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onFinishButtonTapped", "(Ljava/util/Set;)V");
      IntPtr native_foundItems = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemProxy>.ToLocalJniHandle (foundItems);
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (native_foundItems);
      JNIEnv.CallVoidMethod (Handle, id_onFinishButtonTapped_Ljava_util_Set_, __args);
      // The Java Set made for this call is a local reference owned here, so it is deleted once the
      // call returns.
      JNIEnv.DeleteLocalRef (native_foundItems);
    }
    [Preserve (Conditional = true)]
    static void n_OnFinishButtonTapped_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_foundItems)
    {
      // DoNotTransfer is used because both handles belong to the calling Java frame; the Java set
      // is wrapped where it is.
      var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.UI.IBarcodeFindViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var foundItems = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemProxy>.FromJniHandle (native_foundItems, JniHandleOwnership.DoNotTransfer)!;
      __this.OnFinishButtonTapped (foundItems);
    }

    static Delegate? GetOnFinishButtonTapped_Ljava_util_Set_Handler ()
    {
      // Created once and reused afterwards; the Register attribute names this method so the
      // runtime can fetch the delegate.
      if (cb_onFinishButtonTapped_Ljava_util_Set_ == null)
        cb_onFinishButtonTapped_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinishButtonTapped_Ljava_util_Set_);
      return cb_onFinishButtonTapped_Ljava_util_Set_;
    }
  }
}
