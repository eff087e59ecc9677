/*
 * Binds the Java LaserlineViewfinder class to a managed peer, so that every property and method
 * call here is a JNI call on the Java object rather than work done in managed code. All JNI
 * lookups go through one static member table, keyed by ids of the form name + "." + signature. The
 * three creating constructors (no arguments, native impl, style) follow the same order: check
 * Handle, StartCreateInstance, SetHandle, then FinishCreateInstance. Style and width come in two
 * layers: proxy properties that call the Java getters and setters, and public managed properties
 * that convert through FromNative and ToNative.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;
using FloatWithUnit = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnit;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    /// <summary>
    /// Managed peer for the Java LaserlineViewfinder; the whole class is marked obsolete on this
    /// platform.
    /// </summary>
    [Obsolete("This class is obsoleted in this android platform")]
    [Register("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder", DoNotGenerateAcw = true)]
    public sealed class LaserlineViewfinderProxy : Java.Lang.Object, ILaserlineViewfinder, IOwner<LaserlineViewfinder>, IViewfinderProxy
    {
        /// <summary>
        /// Required by IOwner; no member of this class reads or writes it, so it holds whatever
        /// outside code assigns.
        /// </summary>
        public LaserlineViewfinder Owner { get; set; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Shared by every instance; its JNI class name must equal the one in the Register
        /// attribute, because each id string below, such as "getWidth.()L...;", is resolved against
        /// this class.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder", typeof(LaserlineViewfinderProxy));

        /// <summary>
        /// Both threshold members read from _members, so the base class sees the same Java class
        /// and managed type as the member table.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;
        /// <summary>
        /// Exposes the raw JNI class handle to other binding code; it reads the same peer type as
        /// ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Wraps a Java object that already exists, for example one that GetObject returns; no Java
        /// constructor runs here.
        /// </summary>
        internal LaserlineViewfinderProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        /// <summary>
        /// Runs the Java no-argument constructor; this overload carries its own obsolete mark in
        /// addition to the class-level one.
        /// </summary>
        [Register(".ctor", "()V", "")]
        [Obsolete("deprecated")]
        internal unsafe LaserlineViewfinderProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When the base has already bound a Java object, creation is skipped so that the bound
            // object is not replaced.
            if (Handle != IntPtr.Zero)
                return;

            // Allocation and the Java constructor are split so that SetHandle can bind this peer
            // in between, letting calls back from Java during construction reach this instance.
            var __ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The peer takes over the new local reference and keeps it as its own, so nothing else
            // releases it.
            SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Wraps an existing native laserline viewfinder; impl is kept alive until both create
        /// calls finish.
        /// </summary>
        [Register(".ctor",
            "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;)V", "")]
        internal unsafe LaserlineViewfinderProxy(NativeLaserlineViewfinder impl) : base(IntPtr.Zero,
            JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null impl becomes a null JNI reference, and the Java constructor decides
                // whether that is accepted.
                __args[0] = new JniArgumentValue(impl == null ? IntPtr.Zero : impl.Handle);
                // The same signature string must be used in both create calls and must match the
                // Register attribute; it selects which Java constructor overload runs.
                var __ret = _members.InstanceMethods.StartCreateInstance(
                    "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;)V", GetType(),
                    __args);
                SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(
                    "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;)V", this, __args);
            }
            finally
            {
                // Sits in finally so that impl stays reachable up to this point even when the Java
                // constructor throws.
                GC.KeepAlive(impl);
            }
        }

        /// <summary>
        /// Creates the Java viewfinder with a given style; the style is passed by handle, so it is
        /// kept alive in the finally block.
        /// </summary>
        [Register(".ctor",
            "(Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;)V", "")]
        internal unsafe LaserlineViewfinderProxy(LaserlineViewfinderStyle style) : base(IntPtr.Zero,
            JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The style is cast to Java.Lang.Object to read its handle; a null style reaches
                // Java as a null reference.
                __args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : ((Java.Lang.Object)style).Handle);
                // This signature selects the style overload of the Java constructor instead of the
                // one that takes a native impl.
                var __ret = _members.InstanceMethods.StartCreateInstance(
                    "(Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;)V", GetType(), __args);
                SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(
                    "(Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// Each get and set is a live JNI call with no managed cache, so a read returns whatever
        /// value Java currently holds.
        /// </summary>
        public unsafe int DisabledColor
        {
            [Register("getDisabledColor", "()I", "")] get
            {
                var __result = _members.InstanceMethods.InvokeAbstractInt32Method("getDisabledColor.()I", this, null);
                return __result;
            }
            [Register("setDisabledColor", "(I)V", "")] set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The int is stored by value in the argument slot, so unlike the object arguments
                // it needs no GC.KeepAlive.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setDisabledColor.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Follows the same pattern as DisabledColor; values pass through unchanged as 32-bit ints
        /// in both directions.
        /// </summary>
        public unsafe int EnabledColor
        {
            [Register("getEnabledColor", "()I", "")] get
            {
                var __result = _members.InstanceMethods.InvokeAbstractInt32Method("getEnabledColor.()I", this, null);
                return __result;
            }
            [Register("setEnabledColor", "(I)V", "")] set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setEnabledColor.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Read-only: converts the Java style on each access, with no setter because the style can
        /// only be chosen at construction.
        /// </summary>
        public Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle Style => StyleProxy.FromNative();

        /// <summary>
        /// Native-layer style that Style converts; it has only a getter, bound to Java getStyle.
        /// </summary>
        public unsafe LaserlineViewfinderStyle StyleProxy
        {
            [Register("getStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", "")] get
            {
                const string __id = "getStyle.()Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // A Java null yields null here, and Style passes that null on to FromNative.
                var __return = GetObject<LaserlineViewfinderStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                return __return;
            }
        }

        /// <summary>
        /// Each get returns a fresh conversion of the Java value, so changing the returned value
        /// does not change the viewfinder; assign Width to apply a change.
        /// </summary>
        public Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit Width
        {
            // Every read makes a fresh JNI call and conversion, so two reads produce two separate
            // managed values.
            get => WidthProxy.FromNative();
            // The managed value is converted to a new native object for every set.
            set => WidthProxy = value.ToNative();
        }

        /// <summary>
        /// Here FloatWithUnit is the Android geometry type named in the using alias, not the
        /// managed type that Width returns.
        /// </summary>
        public unsafe FloatWithUnit WidthProxy
        {
            [Register("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")] get
            {
                const string __id = "getWidth.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The getter returns a local reference, which the wrapper takes over through
                // TransferLocalRef.
                var __return = GetObject<FloatWithUnit>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                return __return;
            }
            [Register("setWidth",
                "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")] set
            {
                // The try/finally makes GC.KeepAlive run even when the Java setter throws.
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null native width is passed straight to Java as a null reference.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(
                        "setWidth.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", this, __args);
                }
                finally
                {
                    // value must outlive the JNI call, since Java only received its raw handle.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Returns the laserline-specific native object for internal callers; callers that need
        /// only the common base use _viewfinderImpl.
        /// </summary>
        [Register("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;",
            "")]
        internal unsafe NativeLaserlineViewfinder _impl()
        {
            const string __id =
                "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // TransferLocalRef hands the returned local reference to the wrapper; a Java null
            // yields null.
            var __return = GetObject<NativeLaserlineViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            return __return;
        }

        /// <summary>
        /// Required by IViewfinderProxy; returns the shared native viewfinder base, unlike _impl,
        /// which returns the laserline-specific type.
        /// </summary>
        [Register (@"_viewfinderImpl", @"()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
        public unsafe NativeViewfinder _viewfinderImpl () {
            const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
            // InvokeAbstractObjectMethod dispatches on the runtime class of the Java object, not
            // on the declared LaserlineViewfinder class.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            var __return = GetObject<NativeViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            return __return;
        }
    }
}
