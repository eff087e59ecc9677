/*
 * Lets managed code call a Java object that implements com/elnonix/channel/SmsValidator through
 * ISmsValidator, and lets Java call back into a managed implementation. Calls from managed code go
 * through the Handler property and ValidateSms. Each one looks up its JNI method ID on first use,
 * against the class reference taken in the constructor, and then invokes it on Handle. Calls from
 * Java arrive at the n_ methods, which wrap the incoming handles as managed objects and forward
 * them to the managed ISmsValidator. The Get...Handler methods build the delegates for those n_
 * methods and cache them in static fields.
 */
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Coroutines;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;

namespace ElnoNix.Channel
{
    [Register("com/elnonix/channel/SmsValidator", DoNotGenerateAcw = true)]
    internal class ISmsValidatorInvoker : Java.Lang.Object, ISmsValidator
    {
        /// <summary>
        /// Global reference to the wrapped object's runtime class. The method IDs are resolved
        /// against it, and Dispose releases it.
        /// </summary>
        private IntPtr class_ref;


        /// <summary>
        /// Delegates shared by all instances, created lazily. The static fields keep them
        /// referenced while Java may call through them.
        /// </summary>
        private static Delegate? cb_getHandler;
        private static Delegate? cb_setHandler_Lcom_elnonix_channel_SmsValidationHandler_;
        /// <summary>
        /// Method IDs cached per instance, zero until the matching member is first used.
        /// </summary>
        private IntPtr id_getHandler;
        private IntPtr id_setHandler_Lcom_elnonix_channel_SmsValidationHandler_;

        private static Delegate? cb_validateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
        private IntPtr id_validateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
        /// <summary>
        /// Handle of the interface class itself, which Validate tests incoming instances against.
        /// </summary>
        private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/channel/SmsValidator", typeof(ISmsValidatorInvoker));

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return class_ref; } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override Type ThresholdType { get { return _members.ManagedPeerType; } }

        public static ISmsValidator? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ISmsValidator>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor takes the handle. A handle whose object does not
        /// implement the interface throws InvalidCastException before any wrapper is built.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.elnonix.channel.SmsValidator"));
            return handle;
        }

        /// <summary>
        /// The global class reference is freed and zeroed before base disposal. A second Dispose
        /// therefore skips the delete instead of freeing the reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that is only valid during the current JNI
        /// frame. It is promoted to a global reference and the local one is freed at once.
        /// </summary>
        public ISmsValidatorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }


        /// <summary>
        /// Builds the delegate on the first call; later calls return the cached one.
        /// </summary>
        private static Delegate GetGetHandlerHandler()
        {
            if (cb_getHandler == null)
                cb_getHandler = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHandler);
            return cb_getHandler;
        }


        /// <summary>
        /// Entry point from Java. It finds the managed object behind native__this without taking
        /// ownership, reads its Handler and returns a local reference that Java takes over.
        /// </summary>
        private static IntPtr n_GetHandler(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<ISmsValidator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Handler);
        }


        private static Delegate GetSetHandler_Lcom_elnonix_channel_SmsValidationHandler_Handler()
        {
            if (cb_setHandler_Lcom_elnonix_channel_SmsValidationHandler_ == null)
                cb_setHandler_Lcom_elnonix_channel_SmsValidationHandler_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetHandler_Lcom_elnonix_channel_SmsValidationHandler_);
            return cb_setHandler_Lcom_elnonix_channel_SmsValidationHandler_;
        }
        /// <summary>
        /// Entry point from Java for setHandler. Both handles are borrowed, so neither wrapper
        /// takes ownership of the Java references.
        /// </summary>
        private static void n_SetHandler_Lcom_elnonix_channel_SmsValidationHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var __this = Java.Lang.Object.GetObject<ISmsValidator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = Java.Lang.Object.GetObject<ISmsValidationHandler>(native_value, JniHandleOwnership.DoNotTransfer);
            __this!.Handler = value!;
        }

        /// <summary>
        /// Reads and writes go straight to the Java getHandler and setHandler methods; nothing is
        /// cached on the managed side.
        /// </summary>
        public unsafe ISmsValidationHandler? Handler
        {
            get
            {
                if (id_getHandler == IntPtr.Zero)
                    id_getHandler = JNIEnv.GetMethodID(class_ref, "getHandler", "()Lcom/elnonix/channel/SmsValidationHandler;");
                // TransferLocalRef hands the local reference returned by the call to the wrapper,
                // so it is not deleted here.
                return Java.Lang.Object.GetObject<ISmsValidationHandler>(JNIEnv.CallObjectMethod(Handle, id_getHandler), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (id_setHandler_Lcom_elnonix_channel_SmsValidationHandler_ == IntPtr.Zero)
                    id_setHandler_Lcom_elnonix_channel_SmsValidationHandler_ = JNIEnv.GetMethodID(class_ref, "setHandler", "(Lcom/elnonix/channel/SmsValidationHandler;)V");
                JValue* __args = stackalloc JValue[1];
                // A null value is passed as a zero handle, which Java receives as null.
                __args[0] = new JValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                JNIEnv.CallVoidMethod(Handle, id_setHandler_Lcom_elnonix_channel_SmsValidationHandler_, __args);
            }
        }

        private static Delegate GetValidateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler()
        {
            if (cb_validateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == null)
                cb_validateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_ValidateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
            return cb_validateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
        }

        /// <summary>
        /// Entry point from Java for the Kotlin suspend method validateSms, with p2 as its
        /// continuation. Following Kotlin's convention, the returned Object is either the result or
        /// the suspension marker, and it goes back to Java as a local reference.
        /// </summary>
        private static IntPtr n_ValidateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_(IntPtr jnienv, IntPtr native__this, IntPtr native_msisdn, IntPtr native_sender, IntPtr native_p2)
        {
            var __this = Java.Lang.Object.GetObject<ISmsValidator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string msisdn = JNIEnv.GetString(native_msisdn, JniHandleOwnership.DoNotTransfer);
            string sender = JNIEnv.GetString(native_sender, JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation>(native_p2, JniHandleOwnership.DoNotTransfer);
            var __ret = __this!.ValidateSms(msisdn!, sender!, p2!);
            return JNIEnv.ToLocalJniHandle(__ret!);
        }

        public unsafe Java.Lang.Object? ValidateSms(string? msisdn, string? sender, Kotlin.Coroutines.IContinuation? p2)
        {
            if (id_validateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
                id_validateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID(class_ref, "validateSms", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
            // Both strings become new Java local references that this method owns, so it frees
            // them after the call.
            IntPtr native_msisdn = JNIEnv.NewString(msisdn);
            IntPtr native_sender = JNIEnv.NewString(sender);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_msisdn);
            __args[1] = new JValue(native_sender);
            // The continuation is passed by its existing handle, with no new reference created.
            __args[2] = new JValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
            var __ret = Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_validateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
            // The strings are deleted only after the call returns, because Java reads them during
            // the call.
            JNIEnv.DeleteLocalRef(native_msisdn);
            JNIEnv.DeleteLocalRef(native_sender);
            return __ret;
        }
    }
}
