/*
 * Exposes a Java frame source backed by a bitmap to .NET as ImageFrameSourceProxy. Instances come
 * from the static factories Of, which takes an Android Bitmap, and FromJson, which takes a JSON
 * string, or from the internal handle constructor. Each factory calls the Java static method and
 * takes over the returned local reference. Instance members read the current and desired
 * FrameSourceState, add and remove listeners, and ask for a state switch with a completion
 * callback, each forwarded to the Java object by method name and JNI signature. Managed arguments
 * are passed only as raw handles, so each call keeps them alive with GC.KeepAlive until Java
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

using AndroidBitmap = Android.Graphics.Bitmap;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    /// <summary>
    /// Registered against the Java BitmapFrameSource class, so Java objects of that class can be
    /// wrapped as this type.
    /// </summary>
    [Register("com/evsanix/datacapture/core/source/BitmapFrameSource", DoNotGenerateAcw = true)]
    public sealed class ImageFrameSourceProxy : Java.Lang.Object, IFrameSourceProxy
    {
        /// <summary>
        /// Resolves the Java class by name; every member below dispatches through these peer
        /// members.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/core/source/BitmapFrameSource", typeof(ImageFrameSourceProxy));

        /// <summary>
        /// Handle of the Java class, read through the peer members on each access rather than
        /// stored.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `Dy" +
            "namicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requir" +
            "ed members.", Justification = "We are preserving the constructor. Also, we cannot annotate this because it is a " +
            "virtual override of a method we cannot change.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `Dy" +
            "namicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requir" +
            "ed members.", Justification = "We are preserving the constructor. Also, we cannot annotate this because it is a " +
            "virtual override of a method we cannot change.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // ThresholdClass and ThresholdType both report this binding's own Java class and
            // managed type.
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `Dy" +
            "namicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requir" +
            "ed members.", Justification = "We are preserving the constructor. Also, we cannot annotate this because it is a " +
            "virtual override of a method we cannot change.")]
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
        /// Used by the runtime when it wraps an existing Java object; transfer says whether this
        /// wrapper owns the reference.
        /// </summary>
        internal ImageFrameSourceProxy(
            IntPtr javaReference,
            JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public unsafe FrameSourceState CurrentStateProxy
        {
            [Register(
                "getCurrentState",
                "()Lcom/evsanix/datacapture/core/source/FrameSourceState;",
                ""
            )]
            get
            {
                // The key is the Java method name followed by its signature: no arguments,
                // returning a FrameSourceState.
                const string __id = "getCurrentState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;";
                // Abstract invocation dispatches virtually on the Java object, so that object's
                // own implementation runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // owns it.
                return global::Java.Lang.Object.GetObject<
                    FrameSourceState>(__rm.Handle, JniHandleOwnership.TransferLocalRef
                )!;
            }
        }

        /// <summary>
        /// Reads, in the same way as CurrentStateProxy, the state the source was last asked to
        /// reach.
        /// </summary>
        public unsafe FrameSourceState DesiredStateProxy
        {
            [Register(
                "getDesiredState",
                "()Lcom/evsanix/datacapture/core/source/FrameSourceState;",
                ""
            )]
            get
            {
                const string __id = "getDesiredState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<
                    FrameSourceState>(__rm.Handle, JniHandleOwnership.TransferLocalRef
                )!;
            }
        }

        /// <summary>
        /// Registers a listener with the Java source; a null listener is passed to Java as a null
        /// reference.
        /// </summary>
        [Register(
            "addListener",
            "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V",
            ""
        )]
        public unsafe void AddListenerProxy(
            IFrameSourceListenerProxy listener
        )
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Only the raw Java handle of the listener goes to JNI.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "addListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", this, __args);
            }
            finally
            {
                // Without this, the listener's managed peer could be collected while Java is still
                // using its handle.
                global::System.GC.KeepAlive(listener);
            }
        }

        [Register(
            "fromJson",
            "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/BitmapFrameSource;",
            ""
        )]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `Dy" +
            "namicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requir" +
            "ed members.", Justification = "We are preserving the constructor. Also, we cannot annotate this because it is a " +
            "virtual override of a method we cannot change.")]
        public static unsafe ImageFrameSourceProxy FromJson(string json)
        {
            // NewString creates a local reference to a Java copy of json; the finally block frees
            // it whether or not the call throws.
            IntPtr native_json = JNIEnv.NewString(json);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_json);
                // A static call: it runs on the class, with no receiver object.
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/BitmapFrameSource;", __args);
                // Takes over the returned local reference and wraps it as an
                // ImageFrameSourceProxy.
                return global::Java.Lang.Object.GetObject<ImageFrameSourceProxy>(
                    __rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_json);
            }
        }

        /// <summary>
        /// Builds a frame source from an Android Bitmap through the Java static of method; a null
        /// bitmap is passed as a null reference.
        /// </summary>
        [Register(
            "of",
            "(Landroid/graphics/Bitmap;)Lcom/evsanix/datacapture/core/source/BitmapFrameSource;",
            ""
        )]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `Dy" +
            "namicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requir" +
            "ed members.", Justification = "We are preserving the constructor. Also, we cannot annotate this because it is a " +
            "virtual override of a method we cannot change.")]
        public static unsafe ImageFrameSourceProxy Of(AndroidBitmap bitmap)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((bitmap == null) ? IntPtr.Zero : ((Java.Lang.Object)bitmap).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "of.(Landroid/graphics/Bitmap;)Lcom/evsanix/datacapture/core/source/BitmapFrameSource;", __args);
                return global::Java.Lang.Object.GetObject<ImageFrameSourceProxy>(
                    __rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps the bitmap's managed wrapper alive until the Java call has returned.
                global::System.GC.KeepAlive(bitmap);
            }
        }

        /// <summary>
        /// Reverses AddListenerProxy, passing the listener's handle in the same way.
        /// </summary>
        [Register(
            "removeListener",
            "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V",
            ""
        )]
        public unsafe void RemoveListenerProxy(
            IFrameSourceListenerProxy listener
        )
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "removeListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Asks the Java source to move to desiredState and reports completion through whenDone.
        /// Both arguments may be null and are then sent as null references.
        /// </summary>
        [Register(
            "switchToDesiredState",
            "(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V",
            ""
        )]
        public unsafe void SwitchToDesiredStateProxy(
            FrameSourceState desiredState,
            Common.Async.Platform.Android.ICallback whenDone
        )
        {
            try
            {
                // Two slots, in the order of the Java signature: the state first, then the
                // callback.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((desiredState == null) ? IntPtr.Zero : ((global::Java.Lang.Object)desiredState).Handle);
                __args[1] = new JniArgumentValue(((whenDone == null) ? IntPtr.Zero : ((global::Java.Lang.Object)whenDone).Handle));
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "switchToDesiredState.(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V", this, __args);
            }
            finally
            {
                // Both managed peers stay reachable until Java has received their handles.
                global::System.GC.KeepAlive(desiredState);
                global::System.GC.KeepAlive(whenDone);
            }
        }
    }
}
