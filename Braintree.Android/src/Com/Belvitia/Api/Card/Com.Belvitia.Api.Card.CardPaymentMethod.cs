/*
 * Lets .NET code create, read, change, copy and parcel a Java Card object holding card details,
 * address fields and two boolean options. Every member follows one path: .NET strings become Java
 * local references, all values go into a stack argument buffer in the order of the JNI descriptor,
 * the Java method is called through the static _members table, and local references are freed in a
 * finally block. A constructor must first create the Java object and adopt its handle, or the
 * runtime must wrap an existing one; only then can the properties, componentN readers, Copy, the
 * JSON builders and the Parcelable members be used, since each acts on that handle.
 */
using System;
using Com.Belvitia.Api.Core;
using Org.Json;

namespace Com.Belvitia.Api.Card
{
    [global::Android.Runtime.Register("com/belvitia/api/card/Card", DoNotGenerateAcw = true)]
    public sealed partial class CardPaymentMethod : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Com.Belvitia.Api.Core.IPaymentMethod
    {
        /// <summary>
        /// JNI handle of the Java Card class, read from _members; ThresholdClass returns the same
        /// value, so both always point at the same class.
        /// </summary>
        internal new static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Shared static lookup table: it resolves the Java class once and caches each constructor
        /// or method ID the first time its descriptor string is used. Because lookups go by exact
        /// name and descriptor, every __id constant and constructor descriptor below must match the
        /// Java declaration character for character, or the call fails at run time when the member
        /// cannot be found.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/belvitia/api/card/Card", typeof(global::Com.Belvitia.Api.Card.CardPaymentMethod));

        /// <summary>
        /// Returns the same static table, so code in the base Java.Lang.Object resolves members
        /// against the Card class rather than java.lang.Object.
        /// </summary>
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
        /// ThresholdClass and ThresholdType give the base class the Java class handle and the
        /// managed type this wrapper represents; both come from _members, so they cannot disagree
        /// with each other.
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
        /// Wraps a Java Card that already exists, for example the object Copy returns when
        /// GetObject needs a managed wrapper for it; no Java object is created. transfer decides
        /// whether this wrapper takes over the incoming reference or leaves it with the caller.
        /// </summary>
        internal CardPaymentMethod(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a Java Card through its no-argument constructor, descriptor ()V. The base call
        /// starts the wrapper with a zero handle and DoNotTransfer, so it owns nothing until the
        /// body attaches the new Java object.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe CardPaymentMethod() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // After base(IntPtr.Zero, ...) the handle is normally zero; a nonzero handle means a
            // Java peer is already attached, and making another would leave this wrapper pointing
            // at a second Java object, so the constructor returns early.
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Three-step creation used by every public constructor here: StartCreateInstance
            // builds the Java object for the given descriptor and returns a local reference,
            // SetHandle with TransferLocalRef makes this wrapper its owner, then
            // FinishCreateInstance completes creation with the same descriptor and arguments.
            // SetHandle must come before FinishCreateInstance because that step is passed this,
            // which is only usable once it has a handle. The argument pointer is null because ()V
            // takes no arguments.
            global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Creates a Java Card from merchantAccountId alone, descriptor (Ljava/lang/String;)V. Each
        /// longer overload below repeats this one and appends a single parameter, so an overload
        /// with N parameters passes exactly the first N values of the twenty-parameter form; what
        /// the Java side does with values it was not given is decided by the constructor it
        /// selects.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the no-argument constructor; because it comes before NewString,
            // no string reference is created when a Java object is already attached.
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // JNIEnv.NewString copies the .NET string into a new Java String and returns a local
            // reference. That reference must stay valid until the Java constructor has run, so it
            // is released only in the finally block.
            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            try {
                // Argument buffer on the stack with one JniArgumentValue per descriptor entry;
                // stackalloc memory needs no pinning and is reclaimed when the constructor
                // returns, so nothing else has to free it.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                // The descriptor text selects which Java constructor runs; the identical text is
                // passed to FinishCreateInstance so both steps refer to the same constructor and
                // the same arguments.
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            } finally {
                // Runs whether or not the Java constructor threw, so the string's local reference
                // never outlives this call. Deleting the local reference does not delete the
                // String object: if the Java Card stored it, the Card's own field still refers to
                // it.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
            }
        }

        /// <summary>
        /// Adds isAuthenticationInsightRequested. Descriptor (Ljava/lang/String;Z)V lists a String
        /// then a boolean, so slot 0 gets the string reference and slot 1 the bool; slot order must
        /// follow descriptor order, not parameter names.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Z)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            try {
                // Two slots for two descriptor entries. Worked case: CardPaymentMethod("m", true)
                // puts the Java string for "m" in slot 0 and true in slot 1, then frees the one
                // string reference in finally.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                // A bool goes into JniArgumentValue by value; no Java object or local reference is
                // made for it, which is why the finally block below frees only the one string.
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Z)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Z)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
            }
        }

        /// <summary>
        /// Adds shouldValidate. The descriptor now reads String, Z, Z: slot 1 is
        /// isAuthenticationInsightRequested and slot 2 is shouldValidate, in the order of the C#
        /// parameters. Both are boolean, so if the two slots were swapped nothing would fail at run
        /// time; each value would simply reach the other Java parameter.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZ)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            try {
                // Three slots: one string handle and two plain booleans.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                // The descriptor's ZZ entries line up with slots 1 and 2; changing one without the
                // other would select a different Java constructor or none at all.
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZ)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZ)V", this, __args);
            } finally {
                // Still only one reference to free, since merchantAccountId is the only Java
                // string in this overload.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
            }
        }

        /// <summary>
        /// Adds cardholderName, the first String after the two booleans. This is the first overload
        /// with two Java strings, so there are two NewString calls and two matching DeleteLocalRef
        /// calls; every longer overload keeps that pairing of one DeleteLocalRef per NewString.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                // Slot 3 matches the Ljava/lang/String; entry that follows ZZ in the descriptor;
                // string slots hold JNI reference handles, not the characters themselves.
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;)V", this, __args);
            } finally {
                // Two references freed, one for each NewString above, in the order they were
                // created.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
            }
        }

        /// <summary>
        /// Adds number at slot 4; the descriptor is String, Z, Z, String, String. Trace for ("m",
        /// false, true, "n", "x"): slot 0 the string "m", slot 1 false, slot 2 true, slot 3 the
        /// string "n", slot 4 the string "x"; afterwards three references are freed in finally.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            try {
                // Five slots, equal to the five entries between the parentheses of the descriptor.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                // The number text reaches Java exactly as given; this wrapper does not trim, check
                // or reformat it.
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Three references released, one per NewString; the two booleans had none.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
            }
        }

        /// <summary>
        /// Adds company at slot 5. From here through the twenty-parameter overload the slots are
        /// fixed: 0 merchantAccountId, 1 isAuthenticationInsightRequested, 2 shouldValidate, 3
        /// cardholderName, 4 number, 5 company, 6 countryCode, 7 cvv, 8 expirationMonth, 9
        /// expirationYear, 10 extendedAddress, 11 firstName, 12 lastName, 13 locality, 14
        /// postalCode, 15 region, 16 streetAddress, 17 sessionId, 18 source, 19 integration. A
        /// shorter overload uses a prefix of this list.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            // company is the fourth Java string made here; all four local references stay alive
            // until the finally block.
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[6];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                // The descriptor has three Strings after ZZ, for cardholderName, number and
                // company, matching slots 3 to 5.
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Four releases for four strings; slots 1 and 2 carry booleans and need none.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
            }
        }

        /// <summary>
        /// Adds countryCode at slot 6. The descriptor now has four Strings after ZZ, for
        /// cardholderName, number, company and countryCode; the code is passed as text, so its
        /// length or case is not checked here.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            try {
                // Seven slots; only slots 1 and 2 carry primitives, the other five carry string
                // handles.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[7];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Five references freed, matching the five NewString calls above.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
            }
        }

        /// <summary>
        /// Adds cvv at slot 7. The .NET string is copied into a new Java String for the call; once
        /// the finally block has run, the value remains only in the caller's .NET string and in
        /// whatever the Java Card kept.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            try {
                // Eight slots; the descriptor now has five Strings after ZZ.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[8];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Six local references released, one per string parameter of this overload.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
            }
        }

        /// <summary>
        /// Adds expirationMonth at slot 8 as a String, not a number. This wrapper applies no
        /// parsing or range check, so "07" reaches Java with its leading zero and text such as "13"
        /// is passed on unchanged.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            try {
                // Nine slots: the merchant string, two booleans and six further string handles.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[9];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Seven releases for the seven strings created above.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
            }
        }

        /// <summary>
        /// Adds expirationYear at slot 9, also passed as text with no check here. The descriptor
        /// has seven Strings after ZZ, one each for cardholderName through expirationYear.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            try {
                // Ten slots, one per parameter; slot 9 is the last card value before the address
                // parameters begin at slot 10.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[10];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Eight references released, matching the eight NewString calls.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
            }
        }

        /// <summary>
        /// Adds extendedAddress at slot 10, the first of the address parameters that the following
        /// overloads extend with firstName, lastName, locality, postalCode, region and
        /// streetAddress.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString(extendedAddress);
            try {
                // Eleven slots: two booleans and nine string handles.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[11];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                __args[10] = new global::Java.Interop.JniArgumentValue(native_extendedAddress);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Nine releases for the nine strings; without them each local reference would stay
                // alive until control returns from native code, and longer overloads hold more of
                // them at once.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_extendedAddress);
            }
        }

        /// <summary>
        /// Adds firstName at slot 11. firstName and cardholderName at slot 3 are separate
        /// parameters; this wrapper passes both through and derives neither from the other.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress, string firstName) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString(extendedAddress);
            IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString(firstName);
            try {
                // Twelve slots; the descriptor has nine Strings after ZZ.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[12];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                __args[10] = new global::Java.Interop.JniArgumentValue(native_extendedAddress);
                __args[11] = new global::Java.Interop.JniArgumentValue(native_firstName);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Ten references released, one for each Java string made above.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_extendedAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_firstName);
            }
        }

        /// <summary>
        /// Adds lastName at slot 12; eleven Java strings are now created, and each has its own
        /// DeleteLocalRef in finally.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress, string firstName, string lastName) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString(extendedAddress);
            IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString(firstName);
            IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString(lastName);
            try {
                // Thirteen slots, matching the thirteen descriptor entries.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[13];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                __args[10] = new global::Java.Interop.JniArgumentValue(native_extendedAddress);
                __args[11] = new global::Java.Interop.JniArgumentValue(native_firstName);
                __args[12] = new global::Java.Interop.JniArgumentValue(native_lastName);
                // The descriptor string grows by one Ljava/lang/String; entry per overload; the
                // count of those entries after ZZ here is ten.
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_extendedAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_firstName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lastName);
            }
        }

        /// <summary>
        /// Adds locality at slot 13. With twelve string references open at the same time, each
        /// DeleteLocalRef in finally pairs with one NewString above it.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress, string firstName, string lastName, string locality) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString(extendedAddress);
            IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString(firstName);
            IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString(lastName);
            IntPtr native_locality = global::Android.Runtime.JNIEnv.NewString(locality);
            try {
                // Fourteen slots; slot 13 carries locality.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[14];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                __args[10] = new global::Java.Interop.JniArgumentValue(native_extendedAddress);
                __args[11] = new global::Java.Interop.JniArgumentValue(native_firstName);
                __args[12] = new global::Java.Interop.JniArgumentValue(native_lastName);
                __args[13] = new global::Java.Interop.JniArgumentValue(native_locality);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_extendedAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_firstName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lastName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_locality);
            }
        }

        /// <summary>
        /// Adds postalCode at slot 14, passed as text, so codes with letters, spaces or leading
        /// zeros go through unchanged.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress, string firstName, string lastName, string locality, string postalCode) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString(extendedAddress);
            IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString(firstName);
            IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString(lastName);
            IntPtr native_locality = global::Android.Runtime.JNIEnv.NewString(locality);
            IntPtr native_postalCode = global::Android.Runtime.JNIEnv.NewString(postalCode);
            try {
                // Fifteen slots, the last being postalCode.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[15];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                __args[10] = new global::Java.Interop.JniArgumentValue(native_extendedAddress);
                __args[11] = new global::Java.Interop.JniArgumentValue(native_firstName);
                __args[12] = new global::Java.Interop.JniArgumentValue(native_lastName);
                __args[13] = new global::Java.Interop.JniArgumentValue(native_locality);
                __args[14] = new global::Java.Interop.JniArgumentValue(native_postalCode);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_extendedAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_firstName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lastName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_locality);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_postalCode);
            }
        }

        /// <summary>
        /// Adds region at slot 15; fourteen Java strings are now made before the try block and
        /// freed after the call.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress, string firstName, string lastName, string locality, string postalCode, string region) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString(extendedAddress);
            IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString(firstName);
            IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString(lastName);
            IntPtr native_locality = global::Android.Runtime.JNIEnv.NewString(locality);
            IntPtr native_postalCode = global::Android.Runtime.JNIEnv.NewString(postalCode);
            IntPtr native_region = global::Android.Runtime.JNIEnv.NewString(region);
            try {
                // Sixteen slots: two booleans and fourteen string handles.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[16];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                __args[10] = new global::Java.Interop.JniArgumentValue(native_extendedAddress);
                __args[11] = new global::Java.Interop.JniArgumentValue(native_firstName);
                __args[12] = new global::Java.Interop.JniArgumentValue(native_lastName);
                __args[13] = new global::Java.Interop.JniArgumentValue(native_locality);
                __args[14] = new global::Java.Interop.JniArgumentValue(native_postalCode);
                __args[15] = new global::Java.Interop.JniArgumentValue(native_region);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_extendedAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_firstName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lastName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_locality);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_postalCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_region);
            }
        }

        /// <summary>
        /// Adds streetAddress at slot 16, completing the address parameters; fifteen Java strings
        /// are created.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress, string firstName, string lastName, string locality, string postalCode, string region, string streetAddress) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString(extendedAddress);
            IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString(firstName);
            IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString(lastName);
            IntPtr native_locality = global::Android.Runtime.JNIEnv.NewString(locality);
            IntPtr native_postalCode = global::Android.Runtime.JNIEnv.NewString(postalCode);
            IntPtr native_region = global::Android.Runtime.JNIEnv.NewString(region);
            IntPtr native_streetAddress = global::Android.Runtime.JNIEnv.NewString(streetAddress);
            try {
                // Seventeen slots, with streetAddress last.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[17];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                __args[10] = new global::Java.Interop.JniArgumentValue(native_extendedAddress);
                __args[11] = new global::Java.Interop.JniArgumentValue(native_firstName);
                __args[12] = new global::Java.Interop.JniArgumentValue(native_lastName);
                __args[13] = new global::Java.Interop.JniArgumentValue(native_locality);
                __args[14] = new global::Java.Interop.JniArgumentValue(native_postalCode);
                __args[15] = new global::Java.Interop.JniArgumentValue(native_region);
                __args[16] = new global::Java.Interop.JniArgumentValue(native_streetAddress);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_extendedAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_firstName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lastName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_locality);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_postalCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_region);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_streetAddress);
            }
        }

        /// <summary>
        /// Adds sessionId at slot 17; sixteen Java strings are now made and freed. The value is
        /// only handed to the Java constructor here; this wrapper keeps no managed copy of it.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress, string firstName, string lastName, string locality, string postalCode, string region, string streetAddress, string sessionId) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString(extendedAddress);
            IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString(firstName);
            IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString(lastName);
            IntPtr native_locality = global::Android.Runtime.JNIEnv.NewString(locality);
            IntPtr native_postalCode = global::Android.Runtime.JNIEnv.NewString(postalCode);
            IntPtr native_region = global::Android.Runtime.JNIEnv.NewString(region);
            IntPtr native_streetAddress = global::Android.Runtime.JNIEnv.NewString(streetAddress);
            IntPtr native_sessionId = global::Android.Runtime.JNIEnv.NewString(sessionId);
            try {
                // Eighteen slots; slot 17 holds sessionId.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[18];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                __args[10] = new global::Java.Interop.JniArgumentValue(native_extendedAddress);
                __args[11] = new global::Java.Interop.JniArgumentValue(native_firstName);
                __args[12] = new global::Java.Interop.JniArgumentValue(native_lastName);
                __args[13] = new global::Java.Interop.JniArgumentValue(native_locality);
                __args[14] = new global::Java.Interop.JniArgumentValue(native_postalCode);
                __args[15] = new global::Java.Interop.JniArgumentValue(native_region);
                __args[16] = new global::Java.Interop.JniArgumentValue(native_streetAddress);
                __args[17] = new global::Java.Interop.JniArgumentValue(native_sessionId);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_extendedAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_firstName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lastName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_locality);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_postalCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_region);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_streetAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sessionId);
            }
        }

        /// <summary>
        /// Adds source at slot 18. InterfaceConsts.DefaultSource holds "form", but this constructor
        /// does not substitute it; whatever source string the caller passes is sent as is.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress, string firstName, string lastName, string locality, string postalCode, string region, string streetAddress, string sessionId, string source) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString(extendedAddress);
            IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString(firstName);
            IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString(lastName);
            IntPtr native_locality = global::Android.Runtime.JNIEnv.NewString(locality);
            IntPtr native_postalCode = global::Android.Runtime.JNIEnv.NewString(postalCode);
            IntPtr native_region = global::Android.Runtime.JNIEnv.NewString(region);
            IntPtr native_streetAddress = global::Android.Runtime.JNIEnv.NewString(streetAddress);
            IntPtr native_sessionId = global::Android.Runtime.JNIEnv.NewString(sessionId);
            IntPtr native_source = global::Android.Runtime.JNIEnv.NewString(source);
            try {
                // Nineteen slots; seventeen are string handles and two are booleans.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[19];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                __args[10] = new global::Java.Interop.JniArgumentValue(native_extendedAddress);
                __args[11] = new global::Java.Interop.JniArgumentValue(native_firstName);
                __args[12] = new global::Java.Interop.JniArgumentValue(native_lastName);
                __args[13] = new global::Java.Interop.JniArgumentValue(native_locality);
                __args[14] = new global::Java.Interop.JniArgumentValue(native_postalCode);
                __args[15] = new global::Java.Interop.JniArgumentValue(native_region);
                __args[16] = new global::Java.Interop.JniArgumentValue(native_streetAddress);
                __args[17] = new global::Java.Interop.JniArgumentValue(native_sessionId);
                __args[18] = new global::Java.Interop.JniArgumentValue(native_source);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Seventeen releases, one for each NewString above.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_extendedAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_firstName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lastName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_locality);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_postalCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_region);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_streetAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sessionId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_source);
            }
        }

        /// <summary>
        /// Full form with all twenty parameters, the same list Copy takes. The last parameter,
        /// integration, is already a Java-backed object, so it is not converted: its existing
        /// handle goes into slot 19, no local reference is created for it, and the finally block
        /// keeps its wrapper alive instead of deleting anything for it.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/core/IntegrationType;)V", "")]
        public unsafe CardPaymentMethod(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress, string firstName, string lastName, string locality, string postalCode, string region, string streetAddress, string sessionId, string source, global::Com.Belvitia.Api.Core.IntegrationType integration) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString(merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString(cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString(number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString(company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString(countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString(cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString(expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString(expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString(extendedAddress);
            IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString(firstName);
            IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString(lastName);
            IntPtr native_locality = global::Android.Runtime.JNIEnv.NewString(locality);
            IntPtr native_postalCode = global::Android.Runtime.JNIEnv.NewString(postalCode);
            IntPtr native_region = global::Android.Runtime.JNIEnv.NewString(region);
            IntPtr native_streetAddress = global::Android.Runtime.JNIEnv.NewString(streetAddress);
            IntPtr native_sessionId = global::Android.Runtime.JNIEnv.NewString(sessionId);
            IntPtr native_source = global::Android.Runtime.JNIEnv.NewString(source);
            try {
                // Twenty slots, the most any member here uses; the descriptor ends with the
                // IntegrationType object entry for slot 19.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[20];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_merchantAccountId);
                __args[1] = new global::Java.Interop.JniArgumentValue(isAuthenticationInsightRequested);
                __args[2] = new global::Java.Interop.JniArgumentValue(shouldValidate);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_cardholderName);
                __args[4] = new global::Java.Interop.JniArgumentValue(native_number);
                __args[5] = new global::Java.Interop.JniArgumentValue(native_company);
                __args[6] = new global::Java.Interop.JniArgumentValue(native_countryCode);
                __args[7] = new global::Java.Interop.JniArgumentValue(native_cvv);
                __args[8] = new global::Java.Interop.JniArgumentValue(native_expirationMonth);
                __args[9] = new global::Java.Interop.JniArgumentValue(native_expirationYear);
                __args[10] = new global::Java.Interop.JniArgumentValue(native_extendedAddress);
                __args[11] = new global::Java.Interop.JniArgumentValue(native_firstName);
                __args[12] = new global::Java.Interop.JniArgumentValue(native_lastName);
                __args[13] = new global::Java.Interop.JniArgumentValue(native_locality);
                __args[14] = new global::Java.Interop.JniArgumentValue(native_postalCode);
                __args[15] = new global::Java.Interop.JniArgumentValue(native_region);
                __args[16] = new global::Java.Interop.JniArgumentValue(native_streetAddress);
                __args[17] = new global::Java.Interop.JniArgumentValue(native_sessionId);
                __args[18] = new global::Java.Interop.JniArgumentValue(native_source);
                // A null integration becomes a zero handle, which JNI treats as a Java null;
                // otherwise the wrapper's current handle is lent for the duration of the call.
                __args[19] = new global::Java.Interop.JniArgumentValue(integration == null ? IntPtr.Zero : ((global::Java.Lang.Object) integration).Handle);
                global::Java.Interop.JniObjectReference native_p = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/core/IntegrationType;)V", this.GetType(), __args);
                base.SetHandle(native_p.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/core/IntegrationType;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_extendedAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_firstName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lastName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_locality);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_postalCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_region);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_streetAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sessionId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_source);
                // KeepAlive keeps the integration wrapper reachable until the Java constructor has
                // returned, so the collector cannot finalize it and release the handle in slot 19
                // while Java is still reading it; nothing is deleted for it because this code made
                // no new reference.
                System.GC.KeepAlive(integration);
            }
        }

        /// <summary>
        /// Read-only string from Java getApiPath. Unlike most properties here it uses
        /// InvokeAbstractObjectMethod, a virtual JNI call that dispatches on the Java object's
        /// actual class, while the InvokeNonvirtual calls used by most other members run the Card
        /// class's own method.
        /// </summary>
        public unsafe string? ApiPath
        {
            // The Obsolete attribute sits on the getter, so code that reads ApiPath gets compiler
            // warning XAOBS001; it does not change what the call does at run time.
            [global::System.Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
            [global::Android.Runtime.Register("getApiPath", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getApiPath.()Ljava/lang/String;";
                // The returned local reference goes to GetString with TransferLocalRef, which
                // copies the text into a .NET string and releases the reference; the nullable
                // return type allows for a Java null.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Boolean property over Java isAuthenticationInsightRequested and
        /// setAuthenticationInsightRequested, both called nonvirtually, so the Card class's
        /// implementations run even if the Java object belongs to a subclass. Each get or set is
        /// one JNI round trip.
        /// </summary>
        public unsafe bool AuthenticationInsightRequested {
            [global::Android.Runtime.Register ("isAuthenticationInsightRequested", "()Z", "")]
            get {
                const string __id = "isAuthenticationInsightRequested.()Z";
            try {
                // The Java boolean comes back as a .NET bool with no reference to manage, so the
                // surrounding try/finally has no cleanup to do.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setAuthenticationInsightRequested", "(Z)V", "")]
            set {
                const string __id = "setAuthenticationInsightRequested.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // The assigned bool fills the single slot of (Z)V; no reference is created, so the
                // setter needs no finally block.
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// String property over getCardholderName and setCardholderName. The getter receives a
        /// local reference to a Java String and GetString copies it into a new .NET string, so a
        /// string already read is an independent copy that later sets do not alter.
        /// </summary>
        public unsafe string? CardholderName {
            [global::Android.Runtime.Register ("getCardholderName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCardholderName.()Ljava/lang/String;";
            try {
                // __rm is consumed by GetString on the next line because of TransferLocalRef, so
                // it is not deleted separately.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setCardholderName", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setCardholderName.(Ljava/lang/String;)V";
                // The setter turns value into a Java string local reference, passes it to
                // setCardholderName, and frees the reference in finally; if the Java object stored
                // the string, its own field still refers to it.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same get/set pattern as CardholderName over getCompany and setCompany; both directions
        /// use nonvirtual calls on the Card class.
        /// </summary>
        public unsafe string? Company {
            [global::Android.Runtime.Register ("getCompany", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCompany.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setCompany", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setCompany.(Ljava/lang/String;)V";
                // One new Java string per assignment, released right after setCompany returns or
                // throws.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String property over getCountryCode and setCountryCode; values are passed through
        /// without any check on format or length, so a two-letter or three-letter code reaches Java
        /// exactly as given.
        /// </summary>
        public unsafe string? CountryCode {
            [global::Android.Runtime.Register ("getCountryCode", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCountryCode.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setCountryCode", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setCountryCode.(Ljava/lang/String;)V";
                // As in the constructors, NewString makes a local reference that is valid only
                // until the DeleteLocalRef in finally.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Get and set through getCvv and setCvv. Each read returns a new .NET string copied from
        /// the Java value, and each write creates a new Java String; the wrapper keeps no copy of
        /// its own between calls.
        /// </summary>
        public unsafe string? Cvv {
            [global::Android.Runtime.Register ("getCvv", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCvv.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setCvv", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setCvv.(Ljava/lang/String;)V";
                // The local reference made here is released in finally whether or not setCvv
                // throws.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String, not int: getExpirationMonth returns whatever text was stored, such as "07"
        /// rather than 7, and the setter applies no range check.
        /// </summary>
        public unsafe string? ExpirationMonth {
            [global::Android.Runtime.Register ("getExpirationMonth", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getExpirationMonth.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setExpirationMonth", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setExpirationMonth.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same string pattern as ExpirationMonth. The two are independent Java calls, so reading
        /// month and year is two round trips, and another thread setting them in between can make
        /// the pair inconsistent.
        /// </summary>
        public unsafe string? ExpirationYear {
            [global::Android.Runtime.Register ("getExpirationYear", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getExpirationYear.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setExpirationYear", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setExpirationYear.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Get and set through getExtendedAddress and setExtendedAddress, nonvirtual like the other
        /// address properties.
        /// </summary>
        public unsafe string? ExtendedAddress {
            [global::Android.Runtime.Register ("getExtendedAddress", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getExtendedAddress.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setExtendedAddress", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setExtendedAddress.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String property over getFirstName and setFirstName, kept apart from CardholderName;
        /// setting one through this wrapper does not touch the other.
        /// </summary>
        public unsafe string? FirstName {
            [global::Android.Runtime.Register ("getFirstName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getFirstName.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setFirstName", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setFirstName.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Object property of type IntegrationType over getIntegration and setIntegration. Both
        /// directions use InvokeAbstract calls, which dispatch virtually on the Java object's
        /// class. The getter wraps the returned local reference with GetObject and
        /// TransferLocalRef; the setter lends the existing handle and uses KeepAlive instead of
        /// DeleteLocalRef, since it creates no new reference.
        /// </summary>
        public unsafe global::Com.Belvitia.Api.Core.IntegrationType? Integration {
            [global::Android.Runtime.Register ("getIntegration", "()Lcom/belvitia/api/core/IntegrationType;", "")]
            get {
                const string __id = "getIntegration.()Lcom/belvitia/api/core/IntegrationType;";
                // GetObject returns a managed IntegrationType for the returned Java object, taking
                // over its local reference; the nullable return type allows for a Java null.
                return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Core.IntegrationType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setIntegration", "(Lcom/belvitia/api/core/IntegrationType;)V", "")]
            set {
                const string __id = "setIntegration.(Lcom/belvitia/api/core/IntegrationType;)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // A null value is sent to setIntegration as a zero handle, that is a Java
                    // null.
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Holds value reachable until setIntegration has returned, since only its raw
                    // handle was placed in the buffer.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// String property over getLastName and setLastName, using the same nonvirtual get and set
        /// pattern as FirstName.
        /// </summary>
        public unsafe string? LastName {
            [global::Android.Runtime.Register ("getLastName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getLastName.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setLastName", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setLastName.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String property over getLocality and setLocality; text is passed through unchanged in
        /// both directions.
        /// </summary>
        public unsafe string? Locality {
            [global::Android.Runtime.Register ("getLocality", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getLocality.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setLocality", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setLocality.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String property over getMerchantAccountId and setMerchantAccountId. Slot 0 of every
        /// constructor with arguments takes a parameter of the same name; this property reads and
        /// replaces a value afterwards through nonvirtual calls.
        /// </summary>
        public unsafe string? MerchantAccountId {
            [global::Android.Runtime.Register ("getMerchantAccountId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getMerchantAccountId.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setMerchantAccountId", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setMerchantAccountId.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String property over getNumber and setNumber; the text is passed as given, with no
        /// masking, trimming or digit check in this wrapper.
        /// </summary>
        public unsafe string? Number {
            [global::Android.Runtime.Register ("getNumber", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getNumber.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setNumber", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setNumber.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String property over getPostalCode and setPostalCode; as with the constructors, letters
        /// and spaces pass through unchanged.
        /// </summary>
        public unsafe string? PostalCode {
            [global::Android.Runtime.Register ("getPostalCode", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getPostalCode.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setPostalCode", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setPostalCode.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String property over getRegion and setRegion, same nonvirtual get and set pattern as the
        /// other address fields.
        /// </summary>
        public unsafe string? Region {
            [global::Android.Runtime.Register ("getRegion", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getRegion.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setRegion", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setRegion.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Unlike most string properties, both accessors use InvokeAbstract calls, which dispatch
        /// on the Java object's runtime class. The getter converts the result with GetString
        /// directly, without the try/finally the nonvirtual getters wrap around it.
        /// </summary>
        public unsafe string? SessionId {
            [global::Android.Runtime.Register ("getSessionId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getSessionId.()Ljava/lang/String;";
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setSessionId", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setSessionId.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    // setSessionId is also called virtually, through InvokeAbstractVoidMethod,
                    // unlike the nonvirtual setters around it.
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Boolean property over getShouldValidate and setShouldValidate. The Java getter is named
        /// get..., while the other boolean uses is...; the __id strings are looked up by exact name
        /// and descriptor, so editing one to match the other would fail to resolve at run time.
        /// </summary>
        public unsafe bool ShouldValidate {
            [global::Android.Runtime.Register ("getShouldValidate", "()Z", "")]
            get {
                const string __id = "getShouldValidate.()Z";
            try {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setShouldValidate", "(Z)V", "")]
            set {
                const string __id = "setShouldValidate.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// String property over getSource and setSource, both reached through virtual
        /// InvokeAbstract calls like SessionId; the getter returns the converted text from
        /// GetString directly.
        /// </summary>
        public unsafe string Source {
            [global::Android.Runtime.Register ("getSource", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getSource.()Ljava/lang/String;";
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setSource", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setSource.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String property over getStreetAddress and setStreetAddress, nonvirtual like the other
        /// address properties.
        /// </summary>
        public unsafe string? StreetAddress {
            [global::Android.Runtime.Register ("getStreetAddress", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getStreetAddress.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            [global::Android.Runtime.Register ("setStreetAddress", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setStreetAddress.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Calls Java buildJSON virtually and wraps the returned org.json JSONObject; which fields
        /// and keys go into it is decided on the Java side, not here. Marked Obsolete with
        /// XAOBS001, so callers get that compiler warning.
        /// </summary>
        [global::Android.Runtime.Register("buildJSON", "()Lorg/json/JSONObject;", "")]
        [global::System.Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public unsafe global::Org.Json.JSONObject? BuildJSON()
        {
            const string __id = "buildJSON.()Lorg/json/JSONObject;";
            // TransferLocalRef hands the local reference to GetObject, which takes ownership of
            // it; the nullable return type allows for a Java null.
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same shape as BuildJSON, but buildJSONForGraphQL is called nonvirtually on the Card
        /// class rather than through virtual dispatch. It also carries the XAOBS001 warning.
        /// </summary>
        [global::Android.Runtime.Register("buildJSONForGraphQL", "()Lorg/json/JSONObject;", "")]
        [global::System.Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public unsafe global::Org.Json.JSONObject? BuildJSONForGraphQL()
        {
            const string __id = "buildJSONForGraphQL.()Lorg/json/JSONObject;";
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// componentN readers call the Java method of the same name nonvirtually and take no
        /// arguments. Their return types line up with the parameters of Copy and the
        /// twenty-parameter constructor counted from 1: component1 returns a String, and parameter
        /// 1 is merchantAccountId, which sits in slot 0 of the argument buffers.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1()
        {
            try {
                const string __id = "component1.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // GetString consumes the local reference because of TransferLocalRef, so no
                // DeleteLocalRef is needed.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Declared here in text order, 1, 10, 11 ... 19, 2, 20, 3 ... 9, not numeric order.
        /// Parameter 10 of Copy is expirationYear, also a String, which is slot 9 in the buffers.
        /// </summary>
        [global::Android.Runtime.Register("component10", "()Ljava/lang/String;", "")]
        public unsafe string? Component10()
        {
            try {
                const string __id = "component10.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 11 of Copy is extendedAddress, a String like this reader's result, at slot 10.
        /// </summary>
        [global::Android.Runtime.Register("component11", "()Ljava/lang/String;", "")]
        public unsafe string? Component11()
        {
            try {
                const string __id = "component11.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 12 of Copy is firstName, a String, at slot 11.
        /// </summary>
        [global::Android.Runtime.Register("component12", "()Ljava/lang/String;", "")]
        public unsafe string? Component12()
        {
            try {
                const string __id = "component12.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 13 of Copy is lastName, a String, at slot 12.
        /// </summary>
        [global::Android.Runtime.Register("component13", "()Ljava/lang/String;", "")]
        public unsafe string? Component13()
        {
            try {
                const string __id = "component13.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 14 of Copy is locality, a String, at slot 13.
        /// </summary>
        [global::Android.Runtime.Register("component14", "()Ljava/lang/String;", "")]
        public unsafe string? Component14()
        {
            try {
                const string __id = "component14.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 15 of Copy is postalCode, a String, at slot 14.
        /// </summary>
        [global::Android.Runtime.Register("component15", "()Ljava/lang/String;", "")]
        public unsafe string? Component15()
        {
            try {
                const string __id = "component15.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 16 of Copy is region, a String, at slot 15.
        /// </summary>
        [global::Android.Runtime.Register("component16", "()Ljava/lang/String;", "")]
        public unsafe string? Component16()
        {
            try {
                const string __id = "component16.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 17 of Copy is streetAddress, a String, at slot 16.
        /// </summary>
        [global::Android.Runtime.Register("component17", "()Ljava/lang/String;", "")]
        public unsafe string? Component17()
        {
            try {
                const string __id = "component17.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 18 of Copy is sessionId, a String, at slot 17.
        /// </summary>
        [global::Android.Runtime.Register("component18", "()Ljava/lang/String;", "")]
        public unsafe string? Component18()
        {
            try {
                const string __id = "component18.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 19 of Copy is source, a String, at slot 18.
        /// </summary>
        [global::Android.Runtime.Register("component19", "()Ljava/lang/String;", "")]
        public unsafe string? Component19()
        {
            try {
                const string __id = "component19.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Returns boolean, descriptor ()Z, matching parameter 2 of Copy,
        /// isAuthenticationInsightRequested; no reference is involved, so the value comes straight
        /// back as a bool.
        /// </summary>
        [global::Android.Runtime.Register("component2", "()Z", "")]
        public unsafe bool Component2()
        {
            try {
                const string __id = "component2.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// The only reader returning an object: parameter 20 of Copy is the IntegrationType
        /// integration. GetObject wraps the local reference with TransferLocalRef and allows for a
        /// Java null.
        /// </summary>
        [global::Android.Runtime.Register("component20", "()Lcom/belvitia/api/core/IntegrationType;", "")]
        public unsafe global::Com.Belvitia.Api.Core.IntegrationType? Component20()
        {
            try {
                const string __id = "component20.()Lcom/belvitia/api/core/IntegrationType;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Core.IntegrationType>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Returns boolean, descriptor ()Z, matching parameter 3 of Copy, shouldValidate.
        /// </summary>
        [global::Android.Runtime.Register("component3", "()Z", "")]
        public unsafe bool Component3()
        {
            try {
                const string __id = "component3.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 4 of Copy is cardholderName, a String, at slot 3.
        /// </summary>
        [global::Android.Runtime.Register("component4", "()Ljava/lang/String;", "")]
        public unsafe string? Component4()
        {
            try {
                const string __id = "component4.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 5 of Copy is number, a String, at slot 4.
        /// </summary>
        [global::Android.Runtime.Register("component5", "()Ljava/lang/String;", "")]
        public unsafe string? Component5()
        {
            try {
                const string __id = "component5.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 6 of Copy is company, a String, at slot 5.
        /// </summary>
        [global::Android.Runtime.Register("component6", "()Ljava/lang/String;", "")]
        public unsafe string? Component6()
        {
            try {
                const string __id = "component6.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 7 of Copy is countryCode, a String, at slot 6.
        /// </summary>
        [global::Android.Runtime.Register("component7", "()Ljava/lang/String;", "")]
        public unsafe string? Component7()
        {
            try {
                const string __id = "component7.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 8 of Copy is cvv, a String, at slot 7.
        /// </summary>
        [global::Android.Runtime.Register("component8", "()Ljava/lang/String;", "")]
        public unsafe string? Component8()
        {
            try {
                const string __id = "component8.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parameter 9 of Copy is expirationMonth, a String, at slot 8.
        /// </summary>
        [global::Android.Runtime.Register("component9", "()Ljava/lang/String;", "")]
        public unsafe string? Component9()
        {
            try {
                const string __id = "component9.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Calls Java copy on this Card with all twenty values and returns the Card it produces,
        /// wrapped by GetObject; this object is only the receiver of the call. Every value must be
        /// supplied, in the same slot order as the twenty-parameter constructor, because no
        /// overload here fills unspecified values from the current object.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/core/IntegrationType;)Lcom/belvitia/api/card/Card;", "")]
        public unsafe global::Com.Belvitia.Api.Card.CardPaymentMethod? Copy(string merchantAccountId, bool isAuthenticationInsightRequested, bool shouldValidate, string cardholderName, string number, string company, string countryCode, string cvv, string expirationMonth, string expirationYear, string extendedAddress, string firstName, string lastName, string locality, string postalCode, string region, string streetAddress, string sessionId, string source, global::Com.Belvitia.Api.Core.IntegrationType integration)
        {
            const string __id = "copy.(Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/belvitia/api/core/IntegrationType;)Lcom/belvitia/api/card/Card;";
            // Seventeen Java strings are created before the try, one per String parameter; the two
            // booleans and the integration handle need none.
            IntPtr native_merchantAccountId = global::Android.Runtime.JNIEnv.NewString (merchantAccountId);
            IntPtr native_cardholderName = global::Android.Runtime.JNIEnv.NewString (cardholderName);
            IntPtr native_number = global::Android.Runtime.JNIEnv.NewString (number);
            IntPtr native_company = global::Android.Runtime.JNIEnv.NewString (company);
            IntPtr native_countryCode = global::Android.Runtime.JNIEnv.NewString (countryCode);
            IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString (cvv);
            IntPtr native_expirationMonth = global::Android.Runtime.JNIEnv.NewString (expirationMonth);
            IntPtr native_expirationYear = global::Android.Runtime.JNIEnv.NewString (expirationYear);
            IntPtr native_extendedAddress = global::Android.Runtime.JNIEnv.NewString (extendedAddress);
            IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString (firstName);
            IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString (lastName);
            IntPtr native_locality = global::Android.Runtime.JNIEnv.NewString (locality);
            IntPtr native_postalCode = global::Android.Runtime.JNIEnv.NewString (postalCode);
            IntPtr native_region = global::Android.Runtime.JNIEnv.NewString (region);
            IntPtr native_streetAddress = global::Android.Runtime.JNIEnv.NewString (streetAddress);
            IntPtr native_sessionId = global::Android.Runtime.JNIEnv.NewString (sessionId);
            IntPtr native_source = global::Android.Runtime.JNIEnv.NewString (source);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [20];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_merchantAccountId);
                __args [1] = new global::Java.Interop.JniArgumentValue (isAuthenticationInsightRequested);
                __args [2] = new global::Java.Interop.JniArgumentValue (shouldValidate);
                __args [3] = new global::Java.Interop.JniArgumentValue (native_cardholderName);
                __args [4] = new global::Java.Interop.JniArgumentValue (native_number);
                __args [5] = new global::Java.Interop.JniArgumentValue (native_company);
                __args [6] = new global::Java.Interop.JniArgumentValue (native_countryCode);
                __args [7] = new global::Java.Interop.JniArgumentValue (native_cvv);
                __args [8] = new global::Java.Interop.JniArgumentValue (native_expirationMonth);
                __args [9] = new global::Java.Interop.JniArgumentValue (native_expirationYear);
                __args [10] = new global::Java.Interop.JniArgumentValue (native_extendedAddress);
                __args [11] = new global::Java.Interop.JniArgumentValue (native_firstName);
                __args [12] = new global::Java.Interop.JniArgumentValue (native_lastName);
                __args [13] = new global::Java.Interop.JniArgumentValue (native_locality);
                __args [14] = new global::Java.Interop.JniArgumentValue (native_postalCode);
                __args [15] = new global::Java.Interop.JniArgumentValue (native_region);
                __args [16] = new global::Java.Interop.JniArgumentValue (native_streetAddress);
                __args [17] = new global::Java.Interop.JniArgumentValue (native_sessionId);
                __args [18] = new global::Java.Interop.JniArgumentValue (native_source);
                // As in the twenty-parameter constructor, a null integration is sent as a Java
                // null and a non-null one lends its existing handle.
                __args [19] = new global::Java.Interop.JniArgumentValue ((integration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) integration).Handle);
                // The call returns a local reference to the Card from Java copy; GetObject adopts
                // it with TransferLocalRef, so only the argument references remain for finally to
                // release.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Card.CardPaymentMethod>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // The seventeen string references are released after copy has returned or thrown;
                // the returned Card does not depend on these local references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_merchantAccountId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardholderName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_number);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_company);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_countryCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cvv);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expirationMonth);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expirationYear);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extendedAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_firstName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lastName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_locality);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_postalCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_region);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_streetAddress);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessionId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
                // Keeps the integration wrapper reachable until copy has returned, since only its
                // raw handle went into slot 19.
                global::System.GC.KeepAlive (integration);
            }
        }

        /// <summary>
        /// Part of Parcelable: returns the int from Java describeContents, reached virtually
        /// through InvokeAbstractInt32Method.
        /// </summary>
        [global::Android.Runtime.Register("describeContents", "()I", "")]
        public unsafe int DescribeContents()
        {
            const string __id = "describeContents.()I";
            return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
        }

        /// <summary>
        /// Writes this Card into a Parcel by calling Java writeToParcel virtually. The descriptor
        /// (Landroid/os/Parcel;I)V takes the parcel and an int, so the ParcelableWriteFlags enum is
        /// cast to its int value; for example flags None goes over as 0. The Java creator's
        /// createFromParcel is the reading side.
        /// </summary>
        [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // A null parcel is sent as a zero handle, a Java null; otherwise the parcel's
                // handle is lent for the call.
                __args [0] = new global::Java.Interop.JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((int) flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the parcel wrapper reachable until writeToParcel has returned, so its
                // handle stays valid during the call.
                global::System.GC.KeepAlive (@out);
            }
        }

        /// <summary>
        /// C# const copies of Java constants whose Java names are given by Register. Being const,
        /// the strings are compiled into each caller, so a change to the Java value is not seen
        /// until these texts and the code using them are rebuilt.
        /// </summary>
        public static class InterfaceConsts
        {
            [global::Android.Runtime.Register("DEFAULT_SOURCE")]
            public const string DefaultSource = "form";
            [global::Android.Runtime.Register("OPERATION_NAME_KEY")]
            public const string OperationNameKey = "operationName";
            [global::Android.Runtime.Register("OPTIONS_KEY")]
            public const string OptionsKey = "options";
            [global::Android.Runtime.Register("VALIDATE_KEY")]
            public const string ValidateKey = "validate";
        }
    }
}
