/*
 * Managed handle for the Java nested class Card$Companion; it declares no methods of its own, only
 * the lookup plumbing a Java-backed object needs. The static _members table resolves the JNI class
 * once, and class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from it, so they
 * always agree on which Java class and managed type this wrapper stands for.
 */
namespace Com.Belvitia.Api.Card
{
    public sealed partial class CardPaymentMethod
    {

        /// <summary>
        /// DoNotGenerateAcw tells the Android build that the Java class exists already, so no Java
        /// stub is produced for this type.
        /// </summary>
        [global::Android.Runtime.Register("com/belvitia/api/card/Card$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            internal new static nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Built once per type, this table ties the JNI class name to this managed type so
            /// handle and member lookups go through one place.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/belvitia/api/card/Card$Companion", typeof(global::Com.Belvitia.Api.Card.CardPaymentMethod.Companion));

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
            protected override nint ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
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
            /// Used when the runtime wraps a Java object that already exists; transfer says whether
            /// the wrapper takes over the given reference or leaves it with its owner.
            /// </summary>
            internal Companion(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

        }
    }
}
