/*
 * Wraps an existing Java highlight-style request object so managed code can read its item data,
 * product identifier and pick state, and call its copy and toJson methods through JNI. Every call
 * goes nonvirtually through one static peer-member table. Each returned local reference is handed
 * to the conversion call, which yields a managed string or a proxy. The State property builds on
 * StateProxy, converting the native state proxy into the managed BarcodePickState.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Graphics;
using Android.OS;
using Java.Interop;
using JObject = Java.Lang.Object;

using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Pick;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// DoNotGenerateAcw binds this proxy to the existing Java class, so no Android callable wrapper
    /// is generated and the Java type must already exist at runtime.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickViewHighlightStyleRequestProxy : Java.Lang.Object, IBarcodePickViewHighlightStyleRequest, IOwner<BarcodePickViewHighlightStyleRequest>
    {
        /// <summary>
        /// Holds the managed request this proxy belongs to; nothing in this class assigns it, so
        /// callers must set it.
        /// </summary>
        public BarcodePickViewHighlightStyleRequest Owner { get; set; }

        public BarcodePickState State
        {
            get
            {
                // Each read makes a fresh getState call and conversion; nothing is cached, so
                // repeated reads reflect the current Java state.
                return StateProxy.FromNative();

            }
        }
        /// <summary>
        /// Shared by all instances; method lookups are keyed by strings of the form
        /// name.(signature)return, so those strings must match the Java signatures exactly.
        /// </summary>
        static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest", typeof(BarcodePickViewHighlightStyleRequestProxy));

        /// <summary>
        /// JNI handle of the Java class behind this proxy.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer decides whether this
        /// proxy takes ownership of that handle.
        /// </summary>
        internal BarcodePickViewHighlightStyleRequestProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe string ItemData
        {
            [Register("getItemData", "()Ljava/lang/String;", "")]
            get
            {
                // TransferLocalRef lets GetString read the Java string and then release its local
                // reference, so none leaks per call.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getItemData.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string ProductIdentifier
        {
            [Register("getProductIdentifier", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getProductIdentifier.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe BarcodePickStateProxy StateProxy
        {
            [Register("getState", "()Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;", "")]
            get
            {
                // GetObject wraps the returned handle as a BarcodePickStateProxy and takes over
                // its local reference.
                return GetObject<BarcodePickStateProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getState.()Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Positional accessor that calls the Java component1 method directly.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component3", "()Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;", "")]
        public unsafe BarcodePickStateProxy Component3()
        {
            return GetObject<BarcodePickStateProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest;", "")]
        public unsafe BarcodePickViewHighlightStyleRequestProxy Copy(string itemData, string productIdentifier, BarcodePickStateProxy state)
        {
            // NewString creates local references that the finally block deletes, even when the
            // Java call throws.
            IntPtr native_itemData = JNIEnv.NewString(itemData);
            IntPtr native_productIdentifier = JNIEnv.NewString(productIdentifier);
            try
            {
                // Arguments are stack-allocated in the exact order of the Java copy signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_itemData);
                __args[1] = new JniArgumentValue(native_productIdentifier);
                // A null state is passed to Java as a null reference instead of failing here.
                __args[2] = new JniArgumentValue((state == null) ? IntPtr.Zero : ((JObject)state).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/String;Ljava/lang/String;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest;", this, __args);
                return GetObject<BarcodePickViewHighlightStyleRequestProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_itemData);
                JNIEnv.DeleteLocalRef(native_productIdentifier);
                // Keeps the state proxy reachable until the Java call has returned, so its handle
                // stays valid during the call.
                GC.KeepAlive(state);
            }
        }

        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            // Returns the JSON text produced by the Java side, converted to a managed string.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
