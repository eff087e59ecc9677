using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Java.Lang;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
#if false // A repeat of the interface in IBarcodeFindListenerProxy.cs, which is the one built.
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/find/capture/BarcodeFindListener", DoNotGenerateAcw=true)]
    internal interface IBarcodeFindListenerProxy : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        /// <java-name>
        /// onSearchPaused
        /// </java-name>
        [global::Android.Runtime.Register("onSearchPaused", "(Ljava/util/Set;)V", "GetOnSearchPaused_Ljava_util_Set_Handler:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxyInvoker, BraleNia")]
        void OnSearchPaused(global::System.Collections.Generic.ICollection<BarcodeFindItemProxy>/*Java.Util.ISet*/ foundItems);

        /// <java-name>
        /// onSearchStarted
        /// </java-name>
        [global::Android.Runtime.Register("onSearchStarted", "()V", "GetOnSearchStartedHandler:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxyInvoker, BraleNia")]
        void OnSearchStarted();

        /// <java-name>
        /// onSearchStopped
        /// </java-name>
        [global::Android.Runtime.Register("onSearchStopped", "(Ljava/util/Set;)V", "GetOnSearchStopped_Ljava_util_Set_Handler:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxyInvoker, BraleNia")]
        void OnSearchStopped(global::System.Collections.Generic.ICollection<BarcodeFindItemProxy>/*Java.Util.ISet*/ foundItems);
    }
#endif

    /// <summary>
    /// Wraps a listener implemented in Java so managed code can call it; the static n_ methods
    /// carry calls from Java into a managed listener.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindListener", DoNotGenerateAcw = true)]
    internal class IBarcodeFindListenerProxyInvoker : Java.Lang.Object, IBarcodeFindListenerProxy
    {
        private static readonly global::Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/find/capture/BarcodeFindListener", typeof(IBarcodeFindListenerProxyInvoker));

        /// <summary>
        /// Callback delegates are cached statically so the native side keeps a live delegate for
        /// the process lifetime.
        /// </summary>
        private static System.Delegate? cb_onSearchPaused_Ljava_util_Set_;
        private static System.Delegate? cb_onSearchStarted;
        private static System.Delegate? cb_onSearchStopped_Ljava_util_Set_;

        /// <summary>
        /// Per-instance global reference to the object's actual class, used for method lookup and
        /// released in Dispose.
        /// </summary>
        private nint class_ref;
        private nint id_onSearchPaused_Ljava_util_Set_;
        private nint id_onSearchStarted;
        private nint id_onSearchStopped_Ljava_util_Set_;

        private static nint java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass => class_ref;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Validate runs before the base constructor, so a wrong Java type fails before any peer is
        /// bound.
        /// </summary>
        public IBarcodeFindListenerProxyInvoker(nint handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            nint localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            // The class is promoted to a global reference because the local one becomes invalid
            // once this native frame returns.
            JNIEnv.DeleteLocalRef(localClass);
        }

        public static IBarcodeFindListenerProxy? GetObject(nint handle, JniHandleOwnership transfer) =>
            GetObject<IBarcodeFindListenerProxy>(handle, transfer);

        private static nint Validate(nint handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(
                    $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.evsanix.datacapture.barcode.find.capture.BarcodeFindListener'.");
            }

            return handle;
        }

        /// <summary>
        /// Clearing class_ref after deleting it keeps a second Dispose from deleting the same
        /// global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }

            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        private static System.Delegate GetOnSearchPaused_Ljava_util_Set_Handler()
        {
            if (cb_onSearchPaused_Ljava_util_Set_ == null)
            {
                cb_onSearchPaused_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnSearchPaused_Ljava_util_Set_));
            }

            return cb_onSearchPaused_Ljava_util_Set_;
        }

        private static void n_OnSearchPaused_Ljava_util_Set_(nint jnienv, nint native__this, nint native_foundItems)
        {
            var listener = GetObject<IBarcodeFindListenerProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because Java still owns the set passed to the callback; the wrapper
            // must not release it.
            var foundItems = JavaSet<BarcodeFindItemProxy>.FromJniHandle(native_foundItems, JniHandleOwnership.DoNotTransfer);
            // The runtime resolves native__this to the registered managed listener, so null is not
            // expected here.
            listener!.OnSearchPaused(foundItems!);
        }

        public unsafe void OnSearchPaused(ICollection<BarcodeFindItemProxy> foundItems)
        {
            // Method IDs are looked up on first use and cached; they stay valid while class_ref
            // holds the class.
            if (id_onSearchPaused_Ljava_util_Set_ == IntPtr.Zero)
            {
                id_onSearchPaused_Ljava_util_Set_ = JNIEnv.GetMethodID(class_ref, "onSearchPaused", "(Ljava/util/Set;)V");
            }

            nint nativeFoundItems = JavaSet<BarcodeFindItemProxy>.ToLocalJniHandle(foundItems);
            JValue* arguments = stackalloc JValue[1];
            arguments[0] = new JValue(nativeFoundItems);
            JNIEnv.CallVoidMethod(Handle, id_onSearchPaused_Ljava_util_Set_, arguments);
            // The local set reference is deleted after the call; if CallVoidMethod throws, it is
            // left for the frame to reclaim.
            JNIEnv.DeleteLocalRef(nativeFoundItems);
        }

        private static System.Delegate GetOnSearchStartedHandler()
        {
            if (cb_onSearchStarted == null)
            {
                cb_onSearchStarted = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnSearchStarted));
            }

            return cb_onSearchStarted;
        }

        private static void n_OnSearchStarted(nint jnienv, nint native__this)
        {
            var listener = GetObject<IBarcodeFindListenerProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            listener!.OnSearchStarted();
        }

        public void OnSearchStarted()
        {
            if (id_onSearchStarted == IntPtr.Zero)
            {
                id_onSearchStarted = JNIEnv.GetMethodID(class_ref, "onSearchStarted", "()V");
            }

            // No arguments, so nothing needs creating or releasing around the call.
            JNIEnv.CallVoidMethod(Handle, id_onSearchStarted);
        }

        private static System.Delegate GetOnSearchStopped_Ljava_util_Set_Handler()
        {
            if (cb_onSearchStopped_Ljava_util_Set_ == null)
            {
                cb_onSearchStopped_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnSearchStopped_Ljava_util_Set_));
            }

            return cb_onSearchStopped_Ljava_util_Set_;
        }

        private static void n_OnSearchStopped_Ljava_util_Set_(nint jnienv, nint native__this, nint native_foundItems)
        {
            var listener = GetObject<IBarcodeFindListenerProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same ownership rule as the paused callback: the set belongs to the Java caller.
            var foundItems = JavaSet<BarcodeFindItemProxy>.FromJniHandle(native_foundItems, JniHandleOwnership.DoNotTransfer);
            listener!.OnSearchStopped(foundItems!);
        }

        public unsafe void OnSearchStopped(ICollection<BarcodeFindItemProxy> foundItems)
        {
            if (id_onSearchStopped_Ljava_util_Set_ == IntPtr.Zero)
            {
                id_onSearchStopped_Ljava_util_Set_ = JNIEnv.GetMethodID(class_ref, "onSearchStopped", "(Ljava/util/Set;)V");
            }

            nint nativeFoundItems = JavaSet<BarcodeFindItemProxy>.ToLocalJniHandle(foundItems);
            JValue* arguments = stackalloc JValue[1];
            arguments[0] = new JValue(nativeFoundItems);
            JNIEnv.CallVoidMethod(Handle, id_onSearchStopped_Ljava_util_Set_, arguments);
            JNIEnv.DeleteLocalRef(nativeFoundItems);
        }
    }
}
