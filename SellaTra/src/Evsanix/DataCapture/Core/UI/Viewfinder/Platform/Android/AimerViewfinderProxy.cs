/*
 * Binds the Java AimerViewfinder class to .NET so managed code can read and set its dot and frame
 * colours and reach its native implementation objects. Every member goes through the shared static
 * _members table, which resolves Java methods by "name.signature" keys and invokes them over JNI
 * on this object's handle. A proxy either wraps an existing Java object through the handle
 * constructor or creates a new Java object in the parameterless one. Owner links back to the
 * managed AimerViewfinder it serves.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw stops the Android build from emitting a Java wrapper class, so this type
    /// binds to the existing Java class named here.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder", DoNotGenerateAcw = true)]
    public sealed class AimerViewfinderProxy : Java.Lang.Object, IAimerViewfinder, IOwner<AimerViewfinder>, IViewfinderProxy
    {
        public AimerViewfinder Owner { get; set; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Caches JNI class and method lookups for the bound Java class, so the class name here
        /// must match the Java class exactly for any call below to resolve.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder", typeof(AimerViewfinderProxy));

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this peer takes over the
        /// JNI reference or leaves it with the caller.
        /// </summary>
        internal AimerViewfinderProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        internal unsafe AimerViewfinderProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object was already bound to this peer during base
            // construction, so no second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            var __ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be set before FinishCreateInstance runs the Java constructor on
            // this; TransferLocalRef makes the peer own the local reference.
            SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public unsafe int DotColor
        {
            [Register("getDotColor", "()I", "")] get
            {
                // InvokeAbstract dispatches virtually, so an override in a Java subclass is the
                // one that runs.
                var __result = _members.InstanceMethods.InvokeAbstractInt32Method("getDotColor.()I", this, null);
                return __result;
            }
            [Register("setDotColor", "(I)V", "")] set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setDotColor.(I)V", this, __args);
            }
        }

        public unsafe int FrameColor
        {
            [Register("getFrameColor", "()I", "")] get
            {
                var __result = _members.InstanceMethods.InvokeAbstractInt32Method("getFrameColor.()I", this, null);
                return __result;
            }
            [Register("setFrameColor", "(I)V", "")] set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setFrameColor.(I)V", this, __args);
            }
        }

        [Register("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder;", "")]
        internal unsafe NativeAimerViewfinder _impl()
        {
            const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder;";
            // The call yields a JNI local reference; GetObject wraps it as a NativeAimerViewfinder
            // and takes that reference over, giving null when Java returned null.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            var __return = GetObject<NativeAimerViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            return __return;
        }

        [Register("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;",
            "")]
        public unsafe NativeViewfinder _viewfinderImpl()
        {
            const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            var __return = GetObject<NativeViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            return __return;
        }
    }
}
