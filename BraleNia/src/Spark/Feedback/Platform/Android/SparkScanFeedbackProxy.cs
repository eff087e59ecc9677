/*
 * Binds the managed SparkScanFeedback contract to the Java SparkScanFeedback class through JNI.
 * SuccessProxy and ErrorProxy read and write the Java object's feedback directly. The explicit
 * ISparkScanFeedback members wrap those proxies in managed Feedback objects and cache the
 * wrappers. Every JNI call resolves through the static _members table. The default constructor
 * creates the Java peer only when no handle is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Internal;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android
{
    [Obsolete("This class is obsoleted in this android platform")]
    [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback",
        DoNotGenerateAcw = true)]
    internal sealed class SparkScanFeedbackProxy : Java.Lang.Object, ISparkScanFeedback, IOwner<SparkScanFeedback>
    {
        /// <summary>
        /// Wraps the Java-side success proxy on the first read. Later reads return the cached
        /// wrapper without asking Java again, so a change made directly through SuccessProxy does
        /// not show up here.
        /// </summary>
        Core.Common.Feedback.Feedback ISparkScanFeedback.Success
        {
            get
            {
                if (this.successFeedback is null)
                {
                    this.successFeedback = new Core.Common.Feedback.Feedback(this.SuccessProxy);
                }

                return this.successFeedback;
            }
            set
            {
                // Writes to Java first and then caches. A null value throws on
                // value.Implementation, and an implementation that is not a FeedbackProxy throws
                // on the cast.
                this.SuccessProxy = (Core.Common.Feedback.Platform.Android.FeedbackProxy)value.Implementation;
                this.successFeedback = value;
            }
        }

        private Core.Common.Feedback.Feedback successFeedback;

        /// <summary>
        /// Mirrors Success for the error feedback, using ErrorProxy and its own cached wrapper.
        /// </summary>
        Core.Common.Feedback.Feedback ISparkScanFeedback.Error
        {
            get
            {
                if (this.errorFeedback is null)
                {
                    this.errorFeedback = new Core.Common.Feedback.Feedback(this.ErrorProxy);
                }

                return this.errorFeedback;
            }
            set
            {
                this.ErrorProxy = (Core.Common.Feedback.Platform.Android.FeedbackProxy)value.Implementation;
                this.errorFeedback = value;
            }
        }

        private Core.Common.Feedback.Feedback errorFeedback;
        public SparkScanFeedback Owner { get; set; }

        /// <summary>
        /// Handle of the bound Java class, taken from _members; the new modifier hides the base
        /// type's class_ref.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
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
        /// Used when the runtime wraps an existing Java object, taking or sharing the handle as
        /// transfer specifies.
        /// </summary>
        internal SparkScanFeedbackProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe SparkScanFeedbackProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already attached, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // SetHandle has to run between StartCreateInstance and FinishCreateInstance, so that
            // this peer owns the returned local reference before creation completes.
            var __ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static binding table for the Java class; every constructor and property here dispatches
        /// through it by JNI name and signature.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers(
                "com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback", typeof(SparkScanFeedbackProxy));

        /// <summary>
        /// Calls the Java static defaultFeedback on every read and returns the managed peer for the
        /// result, taking ownership of the returned local reference.
        /// </summary>
        public static unsafe SparkScanFeedbackProxy DefaultFeedbackProxy
        {
            [Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", "")]
            get
            {
                var __ret = _members.StaticMethods.InvokeObjectMethod(
                    "defaultFeedback.()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", null);
                return global::Java.Lang.Object.GetObject<SparkScanFeedbackProxy>(__ret.Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe FeedbackProxy ErrorProxy
        {
            [Register("getError", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get
            {
                // The nonvirtual invocation runs this Java class's own getError instead of
                // dispatching to an override.
                var __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getError.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null);
                return global::Java.Lang.Object.GetObject<FeedbackProxy>(__ret.Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setError", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set
            {
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    // A null value is passed to Java as a null reference.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setError.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, __args);
                }
                finally
                {
                    // Keeps the managed peer reachable until the JNI call returns, so its handle
                    // is not released mid-call.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Uses the same JNI pattern as ErrorProxy, against getSuccess and setSuccess.
        /// </summary>
        public unsafe FeedbackProxy SuccessProxy
        {
            [Register("getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get
            {
                var __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getSuccess.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null);
                return global::Java.Lang.Object.GetObject<FeedbackProxy>(__ret.Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set
            {
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSuccess.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }
    }
}
