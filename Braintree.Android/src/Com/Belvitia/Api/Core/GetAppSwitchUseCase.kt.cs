/*
 * Wraps a Java class that is built from an AppSwitchRepository and answers one yes-or-no question
 * through Invoke. The constructor allocates the Java object, binds its handle, then runs the Java
 * constructor. It keeps the repository wrapper alive until that constructor returns. Invoke then
 * calls the Java method on the bound handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api.Core
{
    [Register("com/belvitia/api/core/GetAppSwitchUseCase", DoNotGenerateAcw = true)]
    public sealed class GetAppSwitchUseCase : Java.Lang.Object
    {
        /// <summary>
        /// This must match the Register signature on the public constructor, and the single
        /// argument built below fills its one parameter.
        /// </summary>
        private const string ConstructorSignature = "(Lcom/belvitia/api/core/AppSwitchRepository;)V";

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/core/GetAppSwitchUseCase", typeof(GetAppSwitchUseCase));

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

        internal GetAppSwitchUseCase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/belvitia/api/core/AppSwitchRepository;)V", "")]
        public unsafe GetAppSwitchUseCase(AppSwitchRepository appSwitchRepository)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Creation is skipped when a Java object already backs this instance.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null repository reaches Java as null.
                args[0] = new JniArgumentValue(appSwitchRepository == null ? IntPtr.Zero : appSwitchRepository.Handle);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
            }
            finally
            {
                // Keeps the repository reachable until the Java constructor returns, because only
                // its handle was passed.
                GC.KeepAlive(appSwitchRepository);
            }
        }

        [Register("invoke", "()Z", "")]
        public unsafe bool Invoke()
        {
            // The method takes no arguments, so null is passed for the argument array, and the
            // nonvirtual call goes to this class's own Java method.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("invoke.()Z", this, null);
        }
    }
}
