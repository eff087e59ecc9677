/*
 * Wraps the Java torch listener interface so that torch-state changes can pass between Java and
 * .NET. ITorchListenerProxyInvoker lets managed code call onTorchStateChanged on a Java object
 * that implements the interface, passing the TorchState's Java handle. Its static n_ method,
 * reached through a cached delegate, converts Java calls back into a managed TorchState and calls
 * the managed implementation. The invoker keeps a global reference to the wrapped object's class
 * from construction until Dispose, and it resolves the method ID against that class on the first
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    /// <summary>
    /// Common interface for all the Android torch listeners.
    /// </summary>
    [Register("com/evsanix/datacapture/core/source/TorchListener", DoNotGenerateAcw = true)]
    interface ITorchListenerProxy : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Receives the new torch state each time it changes.
        /// </summary>
        void OnTorchStateChanged(TorchState state);
    }

    [Register("com/evsanix/datacapture/core/source/TorchListener", DoNotGenerateAcw = true)]
    internal class ITorchListenerProxyInvoker : Java.Lang.Object, ITorchListenerProxy
    {
        /// <summary>
        /// Peer data keyed by the Java interface name; java_class_ref, used by Validate, is read
        /// from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/core/source/TorchListener", typeof(ITorchListenerProxyInvoker));

        /// <summary>
        /// Global reference to the wrapped object's concrete class. It is set in the constructor
        /// and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Callback delegate shared by all instances and built only once.
        /// </summary>
        static Delegate? cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_;

        /// <summary>
        /// Per-instance cache of the onTorchStateChanged method ID.
        /// </summary>
        IntPtr id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_;

        static IntPtr java_class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Returns the managed peer for a Java handle; transfer controls who owns the reference
        /// afterwards.
        /// </summary>
        public static ITorchListenerProxy? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ITorchListenerProxy>(handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException, naming the actual Java class, when the object does not
        /// implement the torch listener interface.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(
                    "Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) +
                    "' to type 'com.evsanix.datacapture.core.source.TorchListener'.");
            return handle;
        }

        /// <summary>
        /// Frees the class reference before base disposal; the zero check keeps a repeated Dispose
        /// from deleting it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ITorchListenerProxyInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // The local class reference is promoted to a global one, then freed, so it stays
            // usable after this frame returns.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Creates the JNI delegate on first request and returns the cached delegate on every later
        /// request.
        /// </summary>
        static Delegate GetOnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_Handler()
        {
            if (cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ == null)
                cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ = JNINativeWrapper.CreateDelegate(
                    new _JniMarshal_PPL_V(n_OnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_));
            return cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_;
        }

        /// <summary>
        /// Java calls this entry point; neither the receiver nor the state handle is taken over,
        /// because both stay owned by the calling frame.
        /// </summary>
        static void n_OnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_(IntPtr jnienv, IntPtr native__this, IntPtr native_state)
        {
            var __this = global::Java.Lang.Object.GetObject<ITorchListenerProxy>(
                jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var state = global::Java.Lang.Object.GetObject<TorchState>(native_state, JniHandleOwnership.DoNotTransfer);
            __this.OnTorchStateChanged(state!);
        }

        /// <summary>
        /// Forwards the call to the Java object; a null state is sent as a null Java reference.
        /// </summary>
        public unsafe void OnTorchStateChanged(TorchState state)
        {
            // Resolved once per invoker against the concrete class, using the JNI signature that
            // takes a TorchState and returns void.
            if (id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ == IntPtr.Zero)
                id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ = JNIEnv.GetMethodID(
                    class_ref, "onTorchStateChanged", "(Lcom/evsanix/datacapture/core/source/TorchState;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object)state).Handle);
            JNIEnv.CallVoidMethod(Handle, id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_, __args);
        }
    }
}
