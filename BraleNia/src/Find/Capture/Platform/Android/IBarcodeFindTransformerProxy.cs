/*
 * Binds the Java BarcodeFindTransformer interface in both directions. When Java calls
 * transformBarcodeData on a managed implementation, the runtime fetches a delegate through the
 * handler named in the interface's Register attribute. That delegate converts the arguments, calls
 * the managed TransformBarcodeDataProxy and returns a new Java string. The invoker class goes the
 * other way: it wraps a Java object implementing the interface, checks its type on construction,
 * holds a global reference to its class and calls the Java method through a method ID cached on
 * first use.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Lang;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindTransformer", DoNotGenerateAcw=true)]
    internal interface IBarcodeFindTransformerProxy : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("transformBarcodeData", "(Ljava/lang/String;)Ljava/lang/String;", "GetTransformBarcodeDataProxy_Ljava_lang_String_Handler:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindTransformerProxyInvoker, BraleNia")]
        string TransformBarcodeDataProxy(string data);
    }

    [Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindTransformer", DoNotGenerateAcw = true)]
    internal class IBarcodeFindTransformerProxyInvoker : Java.Lang.Object, IBarcodeFindTransformerProxy
    {
        private static readonly global::Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/find/capture/BarcodeFindTransformer", typeof(IBarcodeFindTransformerProxyInvoker));

        /// <summary>
        /// Marshalling delegate, created on the first request and reused for every later
        /// registration.
        /// </summary>
        private static System.Delegate? cb_transformBarcodeData_Ljava_lang_String_;

        /// <summary>
        /// Global reference to the wrapped object's runtime class, created in the constructor and
        /// released in Dispose; the method ID is looked up against it.
        /// </summary>
        private nint class_ref;
        /// <summary>
        /// Looked up on the first call and cached per instance.
        /// </summary>
        private nint id_transformBarcodeData_Ljava_lang_String_;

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
        /// Validate runs before the base constructor, so a handle of the wrong Java type throws
        /// InvalidCastException before any wrapper is built. The class handle comes back as a local
        /// reference, so it is promoted to a global one and the local reference is deleted.
        /// </summary>
        public IBarcodeFindTransformerProxyInvoker(nint handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            nint localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        public static IBarcodeFindTransformerProxy? GetObject(nint handle, JniHandleOwnership transfer) =>
            GetObject<IBarcodeFindTransformerProxy>(handle, transfer);

        private static nint Validate(nint handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(
                    $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.evsanix.datacapture.barcode.find.capture.BarcodeFindTransformer'.");
            }

            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check and reset keep a second Dispose from deleting the global reference
            // twice.
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }

            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        private static System.Delegate GetTransformBarcodeDataProxy_Ljava_lang_String_Handler()
        {
            if (cb_transformBarcodeData_Ljava_lang_String_ == null)
            {
                cb_transformBarcodeData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_TransformBarcodeDataProxy_Ljava_lang_String_));
            }

            return cb_transformBarcodeData_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java; the incoming handles stay owned by the JNI caller, hence
        /// DoNotTransfer, and the result is returned to Java as a new local string reference.
        /// </summary>
        private static nint n_TransformBarcodeDataProxy_Ljava_lang_String_(nint jnienv, nint native__this, nint native_data)
        {
            var transformer = GetObject<IBarcodeFindTransformerProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var data = JNIEnv.GetString(native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(transformer!.TransformBarcodeDataProxy(data!));
        }

        public unsafe string TransformBarcodeDataProxy(string data)
        {
            if (id_transformBarcodeData_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_transformBarcodeData_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "transformBarcodeData", "(Ljava/lang/String;)Ljava/lang/String;");
            }

            nint nativeData = JNIEnv.NewString(data);
            JValue* arguments = stackalloc JValue[1];
            arguments[0] = new JValue(nativeData);
            // The returned local reference is transferred to GetString, which releases it after
            // reading the string.
            var result = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_transformBarcodeData_Ljava_lang_String_, arguments), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(nativeData);
            return result!;
        }
    }
}
