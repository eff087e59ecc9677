/*
 * Managed proxy for the Java Card$Creator, the Parcelable creator that turns a Parcel back into a
 * Card and makes Card arrays. CreateFromParcel and NewArray each put their one argument in a stack
 * buffer, call the Java method of the same name nonvirtually on this class through the static
 * _members table, and wrap the returned local reference for .NET. The public constructor has to
 * run, or the runtime has to wrap an existing Java creator, before either method is called,
 * because both act on this object's handle.
 */
using System;

namespace Com.Belvitia.Api.Card
{
    public sealed partial class CardPaymentMethod
    {

        /// <summary>
        /// Register maps this type to the JNI name of the nested Java creator class;
        /// DoNotGenerateAcw means no Java stub is built, since that class already exists.
        /// </summary>
        [global::Android.Runtime.Register("com/belvitia/api/card/Card$Creator", DoNotGenerateAcw = true)]
        public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator
        {
            internal new static nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Static table that resolves the Java class once and caches each method ID the first
            /// time its descriptor string is used, so the __id texts below must match the Java
            /// declarations exactly.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/belvitia/api/card/Card$Creator", typeof(global::Com.Belvitia.Api.Card.CardPaymentMethod.Creator));

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class
            /// handle and managed type of this wrapper, both read from _members.
            /// </summary>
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
            /// Wraps a Java creator that already exists; no Java object is made, and transfer
            /// decides whether this wrapper owns the incoming reference.
            /// </summary>
            internal Creator(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Makes a new Java creator through its no-argument constructor, descriptor ()V. The
            /// base call starts the wrapper with a zero handle and DoNotTransfer, so it owns
            /// nothing until the body attaches the new Java object.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Creator() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero handle here means a Java object is already attached, so no second one
                // is created and the constructor returns early.
                if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                    return;

                // StartCreateInstance builds the Java object and returns a local reference;
                // SetHandle with TransferLocalRef makes this wrapper its owner. That must happen
                // before FinishCreateInstance, which is passed this and needs its handle set. The
                // argument pointer is null because ()V takes nothing.
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Descriptor (Landroid/os/Parcel;)Lcom/belvitia/api/card/Card; takes a Parcel and
            /// returns a Card, but the managed result is typed Java.Lang.Object, the return type of
            /// IParcelableCreator.CreateFromParcel, so callers cast it to CardPaymentMethod
            /// themselves.
            /// </summary>
            [global::Android.Runtime.Register("createFromParcel", "(Landroid/os/Parcel;)Lcom/belvitia/api/card/Card;", "")]
            public unsafe global::Java.Lang.Object? CreateFromParcel(global::Android.OS.Parcel? parcel)
            {
                const string __id = "createFromParcel.(Landroid/os/Parcel;)Lcom/belvitia/api/card/Card;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // A null parcel is sent to Java as a zero handle, which JNI reads as a Java
                    // null; otherwise the parcel's existing handle is lent for the call without a
                    // new reference.
                    __args [0] = new global::Java.Interop.JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
                    global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    // GetObject adopts the returned local reference through TransferLocalRef, so
                    // no separate DeleteLocalRef is needed for the result.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                    // KeepAlive holds the parcel wrapper reachable until the Java call has
                    // returned, so collection cannot release the handle placed in slot 0 while
                    // Java is still reading from it.
                    global::System.GC.KeepAlive (parcel);
                }
            }

            /// <summary>
            /// Descriptor (I)[Lcom/belvitia/api/card/Card; takes an int size and returns a Java
            /// Card array. JNIEnv.GetArray copies that array into a managed Java.Lang.Object[]
            /// whose elements it treats as CardPaymentMethod, and frees the local reference because
            /// of TransferLocalRef; a size of 3 gives a three-element result.
            /// </summary>
            [global::Android.Runtime.Register("newArray", "(I)[Lcom/belvitia/api/card/Card;", "")]
            public unsafe global::Java.Lang.Object?[] NewArray(int size)
            {
                const string __id = "newArray.(I)[Lcom/belvitia/api/card/Card;";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // The int goes into the single slot by value, so there is no reference to free and
                // no finally block.
                __args [0] = new global::Java.Interop.JniArgumentValue (size);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                global::Java.Lang.Object[] __rsval = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belvitia.Api.Card.CardPaymentMethod));
                return __rsval;
            }
        }
    }
}
