/*
 * Binds three Java status-result classes, Abort, Error and Success, each with a static create
 * factory that returns a BarcodeCountStatusResult. Every CreateProxy turns its managed arguments
 * into JNI local references and packs them into a stack-allocated argument array. It then calls
 * the static Java method by name and signature through the class's _members table and wraps the
 * returned handle as a BarcodeCountStatusResultProxy. Its own argument references are deleted in
 * finally, so they are released even when the Java call throws. DoNotGenerateAcw means no Java
 * callable wrapper is generated; these classes only call into existing Java classes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{

    /// <summary>
    /// The registered name must match the Java class path exactly, or the class cannot be looked
    /// up.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultAbort",
        DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountStatusResultAbortProxy : Object
    {
        /// <summary>
        /// Gives the JNI class handle taken from the peer members; "new" hides the base member of
        /// the same name.
        /// </summary>
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        public override unsafe Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType report to the base Object which Java class and managed
        /// type this binding stands for.
        /// </summary>
        protected override unsafe nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override unsafe global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer says whether the
        /// wrapper takes ownership of that handle.
        /// </summary>
        internal unsafe BarcodeCountStatusResultAbortProxy(
            nint javaReference,
            global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Abort result: create takes only an error message.
        /// </summary>
        [Register("create", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult;", "")]
        public static unsafe BarcodeCountStatusResultProxy CreateProxy(string errorMessage)
        {
            var errorMessage1 = JNIEnv.NewString(errorMessage);
            try
            {
                // The one-slot argument array lives on the stack and is valid only for this call.
                var value = stackalloc Java.Interop.JniArgumentValue[1];
                value[0] = new Java.Interop.JniArgumentValue(errorMessage1);
                // The key joins the Java method name and its JNI signature, return type included;
                // both must match the Java declaration or the lookup fails.
                var result = _members.StaticMethods.InvokeObjectMethod(
                        "create.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult;",
                        value
                );
                // TransferLocalRef hands the returned local reference to the new wrapper, which
                // takes ownership of it, so it is not deleted here.
                return Object.GetObject<BarcodeCountStatusResultProxy>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the argument string is released; the result reference now belongs to the
                // wrapper.
                JNIEnv.DeleteLocalRef(errorMessage1);
            }
        }

        /// <summary>
        /// Built once per class; it resolves the Java class and the static method IDs used by
        /// CreateProxy.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultAbort", typeof(BarcodeCountStatusResultAbortProxy));
    }

    /// <summary>
    /// Error result: create takes the status list, an error message and a message for when status
    /// mode is disabled.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultError",
        DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountStatusResultErrorProxy : Object
    {
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        public override unsafe Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override unsafe nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override unsafe global::System.Type ThresholdType => _members.ManagedPeerType;

        internal unsafe BarcodeCountStatusResultErrorProxy(
            nint javaReference,
            global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("create", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult;", "")]
        public static unsafe BarcodeCountStatusResultProxy CreateProxy(IList<BarcodeCountStatusItemProxy> statusList,
            string errorMessage, string statusModeDisabledMessage)
        {
            // Copies the managed list into a Java list and returns a local reference to it, which
            // finally deletes.
            var statusList1 = global::Android.Runtime.JavaList<BarcodeCountStatusItemProxy>.ToLocalJniHandle(statusList);
            var errorMessage1 = JNIEnv.NewString(errorMessage);
            var statusModeDisabledMessage2 = JNIEnv.NewString(statusModeDisabledMessage);

            try
            {
                // The slot order must follow the signature: the list, then the error message, then
                // the disabled-mode message.
                var value = stackalloc Java.Interop.JniArgumentValue[3];
                value[0] = new Java.Interop.JniArgumentValue(statusList1);
                value[1] = new Java.Interop.JniArgumentValue(errorMessage1);
                value[2] = new Java.Interop.JniArgumentValue(statusModeDisabledMessage2);
                var result = _members.StaticMethods.InvokeObjectMethod(
                        "create.(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult;",
                        value
                );
                // The returned local reference passes to the wrapper, as in the Abort factory.
                return Object.GetObject<BarcodeCountStatusResultProxy>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(statusList1);
                JNIEnv.DeleteLocalRef(errorMessage1);
                JNIEnv.DeleteLocalRef(statusModeDisabledMessage2);
                // Keeps the managed list reachable until the native call and the cleanup have
                // finished.
                GC.KeepAlive(statusList);
            }
        }

        static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultError", typeof(BarcodeCountStatusResultErrorProxy));
    }

    /// <summary>
    /// Success result: same shape as Error, but the second string is the message for when status
    /// mode is enabled.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultSuccess",
        DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountStatusResultSuccessProxy : Object
    {
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        public override unsafe Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override unsafe nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override unsafe global::System.Type ThresholdType => _members.ManagedPeerType;

        internal unsafe BarcodeCountStatusResultSuccessProxy(
            nint javaReference,
            global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Java signature is identical to the Error factory; only the target class and the
        /// meaning of the second string differ.
        /// </summary>
        [Register("create", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult;", "")]
        public static unsafe BarcodeCountStatusResultProxy CreateProxy(IList<BarcodeCountStatusItemProxy> statusList, string statusModeEnabledMessage, string statusModeDisabledMessage)
        {
            var statusList1 = global::Android.Runtime.JavaList<BarcodeCountStatusItemProxy>.ToLocalJniHandle(statusList);
            var statusModeEnabledMessage1 = JNIEnv.NewString(statusModeEnabledMessage);
            var statusModeDisabledMessage2 = JNIEnv.NewString(statusModeDisabledMessage);

            try
            {
                // Slots follow the signature: the list, then the enabled-mode message, then the
                // disabled-mode message.
                var value = stackalloc Java.Interop.JniArgumentValue[3];
                value[0] = new Java.Interop.JniArgumentValue(statusList1);
                value[1] = new Java.Interop.JniArgumentValue(statusModeEnabledMessage1);
                value[2] = new Java.Interop.JniArgumentValue(statusModeDisabledMessage2);
                var result = _members.StaticMethods.InvokeObjectMethod(
                        "create.(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult;",
                        value
                );
                return Object.GetObject<BarcodeCountStatusResultProxy>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // All three argument references are created in this method, so all three are freed
                // here.
                JNIEnv.DeleteLocalRef(statusList1);
                JNIEnv.DeleteLocalRef(statusModeEnabledMessage1);
                JNIEnv.DeleteLocalRef(statusModeDisabledMessage2);
                GC.KeepAlive(statusList);
            }
        }

        /// <summary>
        /// Peer members for the Success class, built once and shared by every call to its factory.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultSuccess", typeof(BarcodeCountStatusResultSuccessProxy));
    }
}
