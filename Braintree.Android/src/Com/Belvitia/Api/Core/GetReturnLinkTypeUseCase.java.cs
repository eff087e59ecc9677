/*
 * Wraps a Java class that is built from a MerchantRepository and, through Invoke, reports a link
 * kind as a Java enum. The constructor follows the same order as the others: allocate, bind the
 * handle, run the Java constructor, and keep the argument alive. The nested enum wrapper reads its
 * two named constants from Java static fields on each access. It also offers name lookup and a
 * full listing, and each of these turns a Java local reference into a managed object that owns it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api.Core
{
    /// <summary>
    /// Using this type raises warning XAOBS001, which marks it as internal API.
    /// </summary>
    [Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [Register("com/belvitia/api/core/GetReturnLinkTypeUseCase", DoNotGenerateAcw = true)]
    public sealed class GetReturnLinkTypeUseCase : Java.Lang.Object
    {
        /// <summary>
        /// JNI signature of the one-argument Java constructor, which must match the Register
        /// attribute below.
        /// </summary>
        private const string ConstructorSignature = "(Lcom/belvitia/api/core/MerchantRepository;)V";

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/core/GetReturnLinkTypeUseCase", typeof(GetReturnLinkTypeUseCase));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal GetReturnLinkTypeUseCase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/belvitia/api/core/MerchantRepository;)V", "")]
        public unsafe GetReturnLinkTypeUseCase(MerchantRepository merchantRepository)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object already backs this instance, so creation is
            // skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(merchantRepository == null ? IntPtr.Zero : merchantRepository.Handle);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                // This runs after SetHandle, so the Java constructor works on an object already
                // tied to this wrapper.
                _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
            }
            finally
            {
                // Keeps the repository wrapper reachable until the Java call has used its handle.
                GC.KeepAlive(merchantRepository);
            }
        }

        [Register("invoke", "()Lcom/belvitia/api/core/GetReturnLinkTypeUseCase$ReturnLinkTypeResult;", "")]
        public unsafe ReturnLinkTypeResult Invoke()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("invoke.()Lcom/belvitia/api/core/GetReturnLinkTypeUseCase$ReturnLinkTypeResult;", this, null);
            // GetObject reuses or creates the enum wrapper and takes over the local reference, and
            // a null Java result becomes null.
            return GetObject<ReturnLinkTypeResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("com/belvitia/api/core/GetReturnLinkTypeUseCase$ReturnLinkTypeResult", DoNotGenerateAcw = true)]
        public sealed class ReturnLinkTypeResult : Java.Lang.Enum
        {
            /// <summary>
            /// This table hides the outer _members, so enum lookups go to the enum's own Java
            /// class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/core/GetReturnLinkTypeUseCase$ReturnLinkTypeResult", typeof(GetReturnLinkTypeUseCase.ReturnLinkTypeResult));

            /// <summary>
            /// The Java static field is read on every access, and nothing here caches the wrapper.
            /// </summary>
            [Register("APP_LINK")]
            public static ReturnLinkTypeResult AppLink => ReadConstant("APP_LINK.Lcom/belvitia/api/core/GetReturnLinkTypeUseCase$ReturnLinkTypeResult;");

            [Register("DEEP_LINK")]
            public static ReturnLinkTypeResult DeepLink => ReadConstant("DEEP_LINK.Lcom/belvitia/api/core/GetReturnLinkTypeUseCase$ReturnLinkTypeResult;");

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            internal ReturnLinkTypeResult(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// fieldId has the form name.signature, and the field value arrives as a local
            /// reference that the returned wrapper takes over.
            /// </summary>
            private static ReturnLinkTypeResult ReadConstant(string fieldId)
            {
                JniObjectReference value = _members.StaticFields.GetObjectValue(fieldId);
                return GetObject<ReturnLinkTypeResult>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("valueOf", "(Ljava/lang/String;)Lcom/belvitia/api/core/GetReturnLinkTypeUseCase$ReturnLinkTypeResult;", "")]
            public static unsafe ReturnLinkTypeResult ValueOf(string value)
            {
                // Creates a Java string as a local reference that must be freed here, since
                // nothing else owns it.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    // Java's valueOf throws if the name matches no constant, so an unknown name
                    // fails instead of returning null.
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/belvitia/api/core/GetReturnLinkTypeUseCase$ReturnLinkTypeResult;", args);
                    return GetObject<ReturnLinkTypeResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // This runs even when valueOf throws, so the string reference is not leaked.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }

            [Register("values", "()[Lcom/belvitia/api/core/GetReturnLinkTypeUseCase$ReturnLinkTypeResult;", "")]
            public static unsafe ReturnLinkTypeResult[] Values()
            {
                JniObjectReference array = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/belvitia/api/core/GetReturnLinkTypeUseCase$ReturnLinkTypeResult;", null);
                // Converts the Java array into a new managed array of wrappers in Java declaration
                // order, and releases the array's local reference.
                return (ReturnLinkTypeResult[])JNIEnv.GetArray(array.Handle, JniHandleOwnership.TransferLocalRef, typeof(ReturnLinkTypeResult));
            }
        }
    }
}
