/*
 * Binds the Java SparkScanViewFeedback class and its nested Error and Success classes, so managed
 * code can create and read them through JNI. The abstract outer class carries only binding
 * plumbing and a handle-wrapping constructor. Each nested sealed class declares its own private
 * _members table for its $Error or $Success Java class, which hides the outer table, so its
 * constructors and getters resolve against the nested Java type. Constructors follow one order:
 * return early if a handle exists, marshal arguments into a stack array, start creation, bind the
 * handle, finish creation, then release temporaries. Getters ask Java on every read and cache
 * nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.UI;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android
{
    /// <summary>
    /// Marked obsolete for the Android platform. Register maps the class to its Java type, and
    /// DoNotGenerateAcw stops an Android callable wrapper being generated for it.
    /// </summary>
    [Obsolete("This class is obsoleted in this android platform")]
    [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback",
        DoNotGenerateAcw = true)]
    internal  abstract class SparkScanViewFeedbackProxy : Java.Lang.Object, ISparkScanViewFeedback
    {

        /// <summary>
        /// Hides the base class_ref with the handle of the outer Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        /// <summary>
        /// Overridden so that members inherited from Java.Lang.Object resolve against this
        /// binding's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members come from _members, pairing the Java class handle with the
        /// managed peer type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This is the only constructor here and it is protected, so instances exist only as Error
        /// or Success. Those pass IntPtr.Zero through it and create the Java object themselves.
        /// </summary>
        protected SparkScanViewFeedbackProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        /// <summary>
        /// Binding table for the outer Java class; each nested class declares its own table under
        /// the same name.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers(
                "com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback",
                typeof(SparkScanViewFeedbackProxy));
        /// <summary>
        /// Error feedback that carries a message and a resume-capturing delay, plus an optional
        /// packed color int and brush.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Error",
            DoNotGenerateAcw = true)]
        internal sealed class Error : SparkScanViewFeedbackProxy, ISparkScanViewFeedback
        {

            /// <summary>
            /// Inside Error, _members names the nested table, so this returns the $Error class
            /// handle rather than the outer one.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }
            /// <summary>
            /// Overridden again so that JNI calls on an Error go through the $Error table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Error object with the given handle ownership.
            /// </summary>
            internal Error(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register(".ctor",
                "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            public unsafe Error(string message, TimeInterval resumeCapturingDelay) : base(IntPtr.Zero,
                JniHandleOwnership.DoNotTransfer)
            {
                // A Java instance is already attached, so no new one is created.
                if (Handle != IntPtr.Zero)
                    return;

                // Creates a Java string local reference from the message; the finally block
                // deletes it whether or not construction succeeds.
                var native_message = JNIEnv.NewString(message);
                try
                {
                    var __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_message);
                    // A null delay is passed to Java as a null reference.
                    __args[1] = new JniArgumentValue((resumeCapturingDelay == null)
                        ? IntPtr.Zero
                        : ((global::Java.Lang.Object)resumeCapturingDelay).Handle);
                    // The signature string has to match the argument array in count, order and
                    // types, or the Java constructor is not found.
                    var __ret = _members.InstanceMethods.StartCreateInstance(
                        "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", GetType(), __args);
                    // The new instance's local reference is handed to this peer before creation is
                    // finished.
                    SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(
                        "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, __args);
                }
                finally
                {
                    // The message's local reference is needed only for the call, so it is deleted
                    // here. KeepAlive holds the delay's peer until the JNI calls have used its
                    // handle.
                    JNIEnv.DeleteLocalRef(native_message);
                    GC.KeepAlive(resumeCapturingDelay);
                }
            }

            /// <summary>
            /// Adds a packed color int, which goes to Java as a primitive with no reference to
            /// release.
            /// </summary>
            [global::Android.Runtime.Register(".ctor",
                "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", "")]
            public unsafe Error(string message, TimeInterval resumeCapturingDelay, int visualFeedbackColor) : base(
                IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var native_message = JNIEnv.NewString(message);
                try
                {
                    // Three slots hold the message, the delay and the color, in the order of the
                    // Java signature.
                    var __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(native_message);
                    __args[1] = new JniArgumentValue((resumeCapturingDelay == null)
                        ? IntPtr.Zero
                        : ((global::Java.Lang.Object)resumeCapturingDelay).Handle);
                    __args[2] = new JniArgumentValue(visualFeedbackColor);
                    var __ret = _members.InstanceMethods.StartCreateInstance(
                        "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", GetType(), __args);
                    SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(
                        "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_message);
                    GC.KeepAlive(resumeCapturingDelay);
                }
            }

            /// <summary>
            /// Adds a BrushProxy; like the delay, a null brush becomes a null Java reference.
            /// </summary>
            [global::Android.Runtime.Register(".ctor",
                "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V",
                "")]
            public unsafe Error(string message, TimeInterval resumeCapturingDelay, int visualFeedbackColor,
                BrushProxy brush) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var native_message = JNIEnv.NewString(message);
                try
                {
                    // Four slots hold the message, delay, color and brush, ordered to match the
                    // signature string.
                    var __args = stackalloc JniArgumentValue[4];
                    __args[0] = new JniArgumentValue(native_message);
                    __args[1] = new JniArgumentValue((resumeCapturingDelay == null)
                        ? IntPtr.Zero
                        : ((global::Java.Lang.Object)resumeCapturingDelay).Handle);
                    __args[2] = new JniArgumentValue(visualFeedbackColor);
                    __args[3] = new JniArgumentValue((brush == null)
                        ? IntPtr.Zero
                        : ((global::Java.Lang.Object)brush).Handle);
                    var __ret = _members.InstanceMethods.StartCreateInstance(
                        "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V",
                        GetType(), __args);
                    SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(
                        "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V",
                        this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_message);
                    GC.KeepAlive(resumeCapturingDelay);
                    // The brush peer is kept alive as well, until the JNI calls above have used
                    // its handle.
                    GC.KeepAlive(brush);
                }
            }

            /// <summary>
            /// Reads the brush from Java on each access and returns its managed peer, or null when
            /// Java returns a null reference.
            /// </summary>
            public unsafe BrushProxy Brush
            {
                [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
                get
                {
                    var __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null);
                    return global::Java.Lang.Object.GetObject<BrushProxy>(__ret.Handle,
                        JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// JNIEnv.GetString converts the returned Java string and takes over its local
            /// reference.
            /// </summary>
            public unsafe string Message
            {
                [Register("getMessage", "()Ljava/lang/String;", "")]
                get
                {
                    var __ret =
                        _members.InstanceMethods.InvokeNonvirtualObjectMethod("getMessage.()Ljava/lang/String;", this,
                            null);
                    return JNIEnv.GetString(__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns the delay as the Java-bound TimeInterval peer, not as a managed time type.
            /// </summary>
            public unsafe TimeInterval ResumeCapturingDelayProxy
            {
                [Register("getResumeCapturingDelay", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
                get
                {
                    var __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        "getResumeCapturingDelay.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null);
                    return global::Java.Lang.Object.GetObject<TimeInterval>(__ret.Handle,
                        JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns the color as the packed signed int Java stores, with no conversion to an
            /// Android Color. For example, opaque red 0xFFFF0000 reads back as -65536.
            /// </summary>
            public unsafe int VisualFeedbackColorProxy
            {
                [Register("getVisualFeedbackColor", "()I", "")]
                get
                {
                    var __ret =
                        _members.InstanceMethods.InvokeNonvirtualInt32Method("getVisualFeedbackColor.()I", this, null);
                    return __ret;
                }
            }

            /// <summary>
            /// Binding table for the nested $Error class; it hides the outer _members inside Error.
            /// </summary>
            private static readonly Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers(
                    "com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Error", typeof(Error));
        }
        /// <summary>
        /// Success feedback with an optional packed color int; it has no message, delay or brush.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Success",
            DoNotGenerateAcw = true)]
        internal sealed class Success : SparkScanViewFeedbackProxy, ISparkScanViewFeedback
        {
            /// <summary>
            /// Resolves to the $Success class handle through the nested table.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }
            /// <summary>
            /// Overridden so that JNI calls on a Success go through the $Success table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Success object with the given handle ownership.
            /// </summary>
            internal Success(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Success() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Creation is skipped when a Java instance is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                // The constructor takes no arguments, so null is passed in place of an argument
                // array.
                var __ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            [global::Android.Runtime.Register(".ctor", "(I)V", "")]
            public unsafe Success(int visualFeedbackColor) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // A one-slot stack array holds the color as a JNI int argument.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(visualFeedbackColor);
                var __ret = _members.InstanceMethods.StartCreateInstance("(I)V", GetType(), __args);
                SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
            }

            /// <summary>
            /// Reads the packed color int from Java on every access, as Error does.
            /// </summary>
            public unsafe int VisualFeedbackColorProxy
            {
                [Register("getVisualFeedbackColor", "()I", "")]
                get
                {
                    var __ret =
                        _members.InstanceMethods.InvokeNonvirtualInt32Method("getVisualFeedbackColor.()I", this, null);
                    return __ret;
                }
            }

            /// <summary>
            /// Binding table for the nested $Success class; it hides the outer _members inside
            /// Success.
            /// </summary>
            private static readonly Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers(
                    "com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Success",
                    typeof(Success));
        }
    }
}
