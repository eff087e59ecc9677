/*
 * Bridges the Java listener that reports a finished sequence-processing pass, carrying a byte
 * buffer, between Java and .NET in both directions. ISequenceFrameSourceProcessListenerInvoker
 * wraps a Java object that implements the interface, so managed code can call processingFinished
 * through JNI. Its static n_ method, reached through the handler getter named in the interface's
 * Register attribute, carries Java calls into a managed implementation.
 * ISequenceFrameSourceProcessListenerImplementor goes the other way: it creates its own Java peer
 * and turns each processingFinished call into an EventHandler call with
 * SequenceFrameSourceProcessEventArgs. Byte arrays are copied across JNI on the way in and copied
 * back afterwards, so either side sees the other's edits to the buffer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='SequenceFrameSourceProcessListener']"
    [Register("com/evsanix/datacapture/core/source/SequenceFrameSourceProcessListener", DoNotGenerateAcw = true)]
    internal interface ISequenceFrameSourceProcessListener : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// "([B)V" is the JNI signature for a method that takes a byte array and returns void. The
        /// third part names the static handler getter and the class and assembly that hold it, so
        /// renaming any of them breaks the lookup.
        /// </summary>
        [Register("processingFinished", "([B)V", "GetProcessingFinished_arrayBHandler:Evsanix.DataCapture.Core.Source.Platform.Android.ISequenceFrameSourceProcessListenerInvoker, SellaTra")]
        void ProcessingFinished(byte[] buffer);
    }

    [Register("com/evsanix/datacapture/core/source/SequenceFrameSourceProcessListener", DoNotGenerateAcw = true)]
    internal class ISequenceFrameSourceProcessListenerInvoker : Java.Lang.Object, ISequenceFrameSourceProcessListener
    {
        /// <summary>
        /// Peer data keyed by the Java interface name; java_class_ref resolves through it for the
        /// instance check in Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/core/source/SequenceFrameSourceProcessListener", typeof(ISequenceFrameSourceProcessListenerInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not to the interface. It is
        /// created in the constructor, used for method ID lookup and ThresholdClass, and released
        /// in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Shared by all instances and filled once, on the first call to the handler getter.
        /// </summary>
        static Delegate? cb_processingFinished_arrayB;

        /// <summary>
        /// Per-instance cache of the processingFinished method ID, resolved on the first outgoing
        /// call.
        /// </summary>
        IntPtr id_processingFinished_arrayB;

        /// <summary>
        /// Handle of the interface class itself, used only to check that a wrapped object
        /// implements it.
        /// </summary>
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
        /// Returns the managed peer for a Java handle; transfer decides whether this call takes
        /// over the caller's reference.
        /// </summary>
        public static ISequenceFrameSourceProcessListener? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ISequenceFrameSourceProcessListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so an object that does not implement the
        /// interface is rejected with InvalidCastException before any peer is set up.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(
                    "Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) +
                    "' to type 'com.evsanix.datacapture.core.source.SequenceFrameSourceProcessListener'.");
            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after the delete means a second Dispose skips the DeleteGlobalRef
        /// call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ISequenceFrameSourceProcessListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass gives a local reference that is only valid in the current native
            // frame, so it is promoted to a global reference and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Builds the JNI-callable delegate on first use and returns the cached one on every later
        /// call.
        /// </summary>
        static Delegate GetProcessingFinished_arrayBHandler()
        {
            if (cb_processingFinished_arrayB == null)
                cb_processingFinished_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ProcessingFinished_arrayB));
            return cb_processingFinished_arrayB;
        }

        /// <summary>
        /// Java calls this entry point. It finds the managed object for the Java receiver, copies
        /// the Java byte array into a new managed array, runs the managed method and then copies
        /// that array back into the Java one.
        /// </summary>
        static void n_ProcessingFinished_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
        {
            var __this = global::Java.Lang.Object.GetObject<ISequenceFrameSourceProcessListener>(
                jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var buffer = (byte[]?)JNIEnv.GetArray(native_buffer, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.ProcessingFinished(buffer!);
            if (buffer != null)
                JNIEnv.CopyArray(buffer, native_buffer);
        }

        /// <summary>
        /// Copies buffer into a new Java array, calls processingFinished on the wrapped object,
        /// then copies the Java array back over buffer. For a 3-byte buffer, Java gets a 3-element
        /// byte[], and any byte it changes shows up in the managed array after the call.
        /// </summary>
        public unsafe void ProcessingFinished(byte[] buffer)
        {
            // The lookup uses the concrete class in class_ref, so it resolves the wrapped object's
            // own method.
            if (id_processingFinished_arrayB == IntPtr.Zero)
                id_processingFinished_arrayB = JNIEnv.GetMethodID(class_ref, "processingFinished", "([B)V");
            IntPtr native_buffer = JNIEnv.NewArray(buffer);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_buffer);
            JNIEnv.CallVoidMethod(Handle, id_processingFinished_arrayB, __args);
            if (buffer != null)
            {
                JNIEnv.CopyArray(native_buffer, buffer);
                JNIEnv.DeleteLocalRef(native_buffer);
            }
        }
    }

    [global::Android.Runtime.Register("mono/com/evsanix/datacapture/core/source/SequenceFrameSourceProcessListenerImplementor")]
    sealed class ISequenceFrameSourceProcessListenerImplementor : Java.Lang.Object, ISequenceFrameSourceProcessListener
    {
        object sender;

        /// <summary>
        /// Handlers attached here receive every Java callback. While it is null, calls from Java
        /// are ignored.
        /// </summary>
        public EventHandler<SequenceFrameSourceProcessEventArgs>? Handler;

        /// <summary>
        /// The base constructor gets IntPtr.Zero, so no Java object exists yet; the body creates
        /// one unless a handle is already bound.
        /// </summary>
        public unsafe ISequenceFrameSourceProcessListenerImplementor(object sender)
            : base(
                IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The no-argument constructor signature ()V is used in two steps: SetHandle binds the
            // new Java object to this instance and takes over its local reference before
            // FinishCreateInstance completes construction.
            var __o = JniPeerMembers.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance(__id, this, null);
            this.sender = sender;
        }

        public void ProcessingFinished(byte[] buffer)
        {
            // Copying the field first means the handler cannot become null between the check and
            // the call.
            EventHandler<SequenceFrameSourceProcessEventArgs>? __h = Handler;
            if (__h != null)
                __h(sender, new SequenceFrameSourceProcessEventArgs(buffer));
        }

        /// <summary>
        /// True when no handler is attached.
        /// </summary>
        internal static bool __IsEmpty(ISequenceFrameSourceProcessListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
