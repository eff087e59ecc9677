/*
 * Binds a Java enum class of icon style presets to a managed type, so its constants and static
 * methods can be reached through JNI. Every call goes through the static _members table, which
 * locates the Java class and its members by name-and-signature ids. Each call turns its JNI result
 * into a managed wrapper or string. Any Java string created for an argument is freed after the
 * call. A nested type binds the enum's WhenMappings class the same way.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
    /// <summary>
    /// The Register name ties this type to the Java class. With DoNotGenerateAcw no Java wrapper
    /// class is produced, so the Java class must already exist at run time.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickIconStyleProxy : Java.Lang.Enum
    {
        /// <summary>
        /// Each read fetches the static field through JNI and wraps it anew. TransferLocalRef gives
        /// the wrapper ownership of the local reference, and the ! assumes the field is not null.
        /// </summary>
        [global::Android.Runtime.Register("PRESET_1")]
        public static BarcodePickIconStyleProxy Preset1 => Java.Lang.Object.GetObject<BarcodePickIconStyleProxy>(_members.StaticFields.GetObjectValue("PRESET_1.Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [global::Android.Runtime.Register("PRESET_2")]
        public static BarcodePickIconStyleProxy Preset2 => Java.Lang.Object.GetObject<BarcodePickIconStyleProxy>(_members.StaticFields.GetObjectValue("PRESET_2.Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;").Handle, JniHandleOwnership.TransferLocalRef)!;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The binding runtime uses this to wrap an existing Java reference; transfer says who must
        /// release it.
        /// </summary>
        internal BarcodePickIconStyleProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register("fromJsonString", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;", "")]
        public static unsafe BarcodePickIconStyleProxy? FromJsonString(string value)
        {
            // The id joins the method name and its JNI signature. Both must match the Java method
            // exactly or the lookup fails.
            const string __id = "fromJsonString.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;";
            // The Java string is a local reference, so the finally block deletes it even when the
            // call throws.
            var native_value = JNIEnv.NewString(value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[] { new JniArgumentValue(native_value) };
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // A null Java result becomes a null managed value, which the nullable return
                // allows.
                return Java.Lang.Object.GetObject<BarcodePickIconStyleProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        [global::Android.Runtime.Register("toJsonString", "()Ljava/lang/String;", "")]
        public unsafe string? ToJsonString()
        {
            const string __id = "toJsonString.()Ljava/lang/String;";
            // Called nonvirtually, so the Java class's own implementation runs.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;", "")]
        public static unsafe BarcodePickIconStyleProxy? ValueOf(string value)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;";
            // valueOf matches the exact constant name, such as PRESET_1; an unknown name makes the
            // Java method throw.
            var native_value = JNIEnv.NewString(value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[] { new JniArgumentValue(native_value) };
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<BarcodePickIconStyleProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;", "")]
        public static unsafe BarcodePickIconStyleProxy[] Values()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // The returned Java array is converted to a managed array of wrappers, and its local
            // reference is released.
            return (BarcodePickIconStyleProxy[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(BarcodePickIconStyleProxy))!;
        }

        /// <summary>
        /// Every member above uses this table. Its class name must equal the one in the Register
        /// attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle", typeof(BarcodePickIconStyleProxy));

        /// <summary>
        /// Binds the nested WhenMappings Java class, which exposes only peer plumbing and no
        /// members of its own.
        /// </summary>
        [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle$WhenMappings", DoNotGenerateAcw = true)]
        internal sealed class WhenMappings : Java.Lang.Object
        {
            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            internal WhenMappings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Kept separate from the outer _members because it describes the nested class, named
            /// with the $ suffix.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle$WhenMappings", typeof(BarcodePickIconStyleProxy.WhenMappings));
        }
    }
}
