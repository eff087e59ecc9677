/*
 * Maps the Java enum of scan intentions to a sealed .NET class, with one static property for each
 * of the constants MANUAL and SMART. Each property reads the Java static field on every access and
 * wraps the reference it returns. ValueOf and Values call the Java enum's static methods by name
 * and JNI signature. Wrappers are created only from Java handles, through the internal
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    /// <summary>
    /// Registered against the Java enum class, so the runtime wraps that enum's values as this
    /// type.
    /// </summary>
    [Register("com/evsanix/datacapture/core/source/ScanIntention", DoNotGenerateAcw = true)]
    public sealed class ScanIntention : Java.Lang.Enum
    {
        /// <summary>
        /// Peer data for the Java enum class; the properties, ValueOf and Values all go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/core/source/ScanIntention", typeof(ScanIntention));

        /// <summary>
        /// Reads the Java static field MANUAL each time the property is accessed and takes over the
        /// local reference that is returned.
        /// </summary>
        [Register("MANUAL")] public static ScanIntention Manual => GetObject<ScanIntention>(_members.StaticFields.GetObjectValue(
                    "MANUAL.Lcom/evsanix/datacapture/core/source/ScanIntention;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Reads the SMART constant from Java in the same way as Manual.
        /// </summary>
        [Register("SMART")] public static ScanIntention Smart => GetObject<ScanIntention>(_members.StaticFields.GetObjectValue(
                    "SMART.Lcom/evsanix/datacapture/core/source/ScanIntention;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Hides the inherited class_ref with this enum's own Java class handle.
        /// </summary>
        internal static new IntPtr class_ref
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
        /// Wraps an existing Java enum value; transfer says whether this wrapper owns the
        /// reference.
        /// </summary>
        internal ScanIntention(
            IntPtr javaReference,
            JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(
            "valueOf",
            "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/ScanIntention;",
            ""
        )]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `Dy" +
            "namicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requir" +
            "ed members.", Justification = "We are preserving the constructor. Also, we cannot annotate this because it is a " +
            "virtual override of a method we cannot change.")]
        public static new unsafe ScanIntention? ValueOf(string name)
        {
            // The Java string is a local reference, freed in the finally block even when valueOf
            // throws.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // A Java enum's valueOf throws for a name that matches none of its constants.
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                    "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/ScanIntention;", __args);
                // Takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<ScanIntention>(
                    __rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register(
            "values",
            "()[Lcom/evsanix/datacapture/core/source/ScanIntention;",
            ""
        )]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `Dy" +
            "namicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requir" +
            "ed members.", Justification = "We are preserving the constructor. Also, we cannot annotate this because it is a " +
            "virtual override of a method we cannot change.")]
        public static unsafe ScanIntention?[]? Values()
        {
            // Key for the Java static values method, which takes no arguments and returns an array
            // of this enum.
            const string __id = "values.()[Lcom/evsanix/datacapture/core/source/ScanIntention;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Converts the returned Java array into a managed array and takes over the array
            // reference; the elements follow the Java declaration order.
            return (ScanIntention?[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ScanIntention));
        }
    }
}
