/*
 * Wraps a Java class so managed code can construct it and ask three yes-or-no questions, each
 * taking an Android Context. Both public constructors build the Java object in the same order:
 * allocate it, bind the handle, then run the Java constructor. The three queries all go through
 * one private helper, which passes the context handle and makes a nonvirtual call. The static
 * _members table is shared by every instance and is the only link to the Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Com.Belvitia.Api.Sharedutils;

namespace Com.Belvitia.Api.Core
{
    /// <summary>
    /// Using this type raises warning XAOBS001, which marks it as internal API.
    /// </summary>
    [Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [Register("com/belvitia/api/core/DeviceInspector", DoNotGenerateAcw = true)]
    public sealed class DeviceInspector : Java.Lang.Object
    {
        /// <summary>
        /// Because this is a const, its value is copied into callers at build time, and the
        /// trailing newline is part of the value.
        /// </summary>
        [Register("VENMO_BASE_64_ENCODED_SIGNATURE")]
        public const string VenmoBase64EncodedSignature = "x34mMawEUcCG8l95riWCOK+kAJYejVmdt44l6tzcyUc=\n";

        private const string DefaultConstructorSignature = "()V";
        /// <summary>
        /// The parameter order here, helper first and verifier second, must match the args array
        /// built in the second constructor.
        /// </summary>
        private const string HelpersConstructorSignature = "(Lcom/belvitia/api/sharedutils/AppHelper;Lcom/belvitia/api/sharedutils/SignatureVerifier;)V";

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/core/DeviceInspector", typeof(DeviceInspector));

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

        /// <summary>
        /// The runtime uses this to wrap an existing Java object, and transfer says whether the
        /// wrapper takes over the reference.
        /// </summary>
        internal DeviceInspector(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe DeviceInspector()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object already backs this instance, so no second one
            // is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(DefaultConstructorSignature, GetType(), null);
            // The handle is bound before FinishCreateInstance runs the Java constructor, so the
            // new object is already linked to this wrapper, and TransferLocalRef hands the local
            // reference to it.
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(DefaultConstructorSignature, this, null);
        }

        [Register(".ctor", "(Lcom/belvitia/api/sharedutils/AppHelper;Lcom/belvitia/api/sharedutils/SignatureVerifier;)V", "")]
        public unsafe DeviceInspector(AppHelper appHelper, SignatureVerifier signatureVerifier)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null argument is passed to Java as null.
                args[0] = new JniArgumentValue(appHelper == null ? IntPtr.Zero : appHelper.Handle);
                args[1] = new JniArgumentValue(signatureVerifier == null ? IntPtr.Zero : signatureVerifier.Handle);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(HelpersConstructorSignature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(HelpersConstructorSignature, this, args);
            }
            finally
            {
                // Only raw handles went to Java, so the wrappers are kept reachable until the
                // constructor returns and their references cannot be released mid-call.
                GC.KeepAlive(appHelper);
                GC.KeepAlive(signatureVerifier);
            }
        }

        [Register("isPayPalInstalled", "(Landroid/content/Context;)Z", "")]
        public bool IsPayPalInstalled(Context context)
        {
            return InvokeWithContext("isPayPalInstalled.(Landroid/content/Context;)Z", context);
        }

        [Register("isVenmoAppSwitchAvailable", "(Landroid/content/Context;)Z", "")]
        public bool IsVenmoAppSwitchAvailable(Context context)
        {
            return InvokeWithContext("isVenmoAppSwitchAvailable.(Landroid/content/Context;)Z", context);
        }

        [Register("isVenmoInstalled", "(Landroid/content/Context;)Z", "")]
        public bool IsVenmoInstalled(Context context)
        {
            return InvokeWithContext("isVenmoInstalled.(Landroid/content/Context;)Z", context);
        }

        /// <summary>
        /// methodId has the form name.signature, the nonvirtual call runs this class's own Java
        /// method, and a null context is sent as Java null.
        /// </summary>
        private unsafe bool InvokeWithContext(string methodId, Context context)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(methodId, this, args);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// This class has only the runtime's internal constructor and no calls, so instances come
        /// only from wrapping existing Java objects.
        /// </summary>
        [Register("com/belvitia/api/core/DeviceInspector$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// This table hides the outer _members, so the nested class resolves against its own
            /// Java class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/core/DeviceInspector$Companion", typeof(DeviceInspector.Companion));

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

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
