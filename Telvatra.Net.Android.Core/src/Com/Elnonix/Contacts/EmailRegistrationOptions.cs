/*
 * Wraps a Java options object that carries two opt-in values as longs, an optional JSON property
 * map and a double opt-in flag, and can render itself as JSON. Instances come from the
 * five-argument constructor, which builds the Java object through JNI, or from the
 * commercialOptions and options factory families. Those families exist twice: as static methods on
 * the class and as instance methods on the nested Companion. Every member resolves its Java method
 * through a static member table keyed by name and JNI signature. Each one packs its arguments into
 * a stack buffer, with managed references turned into raw handles, and wraps any returned
 * reference as a managed peer.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Contacts {
	[global::Android.Runtime.Register ("com/elnonix/contacts/EmailRegistrationOptions", DoNotGenerateAcw=true)]
	public sealed class EmailRegistrationOptions : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference must be wrapped; transfer states whether the peer
		/// takes over the JNI reference or copies it.
		/// </summary>
		internal EmailRegistrationOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared lookup table for every constructor, method and property here. For example,
		/// getCommercialOptedIn.()J names a method that takes nothing and returns a Java long.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/contacts/EmailRegistrationOptions", typeof (EmailRegistrationOptions));

		[global::Android.Runtime.Register (".ctor", "(JJLcom/elnonix/json/JsonMap;ZLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe EmailRegistrationOptions (long transactionalOptedIn, long commercialOptedIn, global::ElnoNix.Json.JsonMap? properties, bool isDoubleOptIn, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor ids are the bare JNI signature, whereas method ids below are
			// name.signature.
			const string __id = "(JJLcom/elnonix/json/JsonMap;ZLkotlin/jvm/internal/DefaultConstructorMarker;)V";
			// If a Java instance is already attached to this peer, no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Slots must follow the signature order: two longs, the map, the boolean, then the
				// marker.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (transactionalOptedIn);
				__args [1] = new JniArgumentValue (commercialOptedIn);
				// A null managed map becomes IntPtr.Zero, which Java sees as null; otherwise the
				// wrapper's current handle is passed.
				__args [2] = new JniArgumentValue ((object) properties == null ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
				__args [3] = new JniArgumentValue (isDoubleOptIn);
				__args [4] = new JniArgumentValue ((object) _constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// StartCreateInstance returns the new Java reference, and SetHandle binds this
				// peer to it and takes over the local reference. Only then does
				// FinishCreateInstance run against the bound peer, so swapping the last two steps
				// would leave Finish without a handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the JNI call has returned, so a
				// finalizer cannot release a Java reference whose raw handle is still sitting in
				// __args.
				global::System.GC.KeepAlive (properties);
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Reads the long from Java on every access, and nothing is cached on the managed side.
		/// </summary>
		public unsafe long CommercialOptedIn {
			[Register ("getCommercialOptedIn", "()J", "")]
			get {
				const string __id = "getCommercialOptedIn.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// The Java boolean is returned directly.
		/// </summary>
		public unsafe bool IsDoubleOptIn {
			[Register ("isDoubleOptIn", "()Z", "")]
			get {
				const string __id = "isDoubleOptIn.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Wraps the returned local reference as a managed JsonMap; GetObject takes over that local
		/// reference.
		/// </summary>
		public unsafe global::ElnoNix.Json.JsonMap Properties {
			[Register ("getProperties", "()Lcom/elnonix/json/JsonMap;", "")]
			get {
				const string __id = "getProperties.()Lcom/elnonix/json/JsonMap;";
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as CommercialOptedIn, reading the other long value.
		/// </summary>
		public unsafe long TransactionalOptedIn {
			[Register ("getTransactionalOptedIn", "()J", "")]
			get {
				const string __id = "getTransactionalOptedIn.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		[global::Android.Runtime.Register ("com/elnonix/contacts/EmailRegistrationOptions$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate member table bound to the companion's own Java class, so lookups here
			/// resolve against the companion rather than the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/contacts/EmailRegistrationOptions$Companion", typeof (Companion));

			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) _constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			[global::Android.Runtime.Register ("commercialOptions", "()Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
			public unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions CommercialOptions ()
			{
				const string __id = "commercialOptions.()Lcom/elnonix/contacts/EmailRegistrationOptions;";
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("commercialOptions", "(Ljava/util/Date;)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
			public unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions CommercialOptions (global::Java.Util.Date commercialOptedIn)
			{
				const string __id = "commercialOptions.(Ljava/util/Date;)Lcom/elnonix/contacts/EmailRegistrationOptions;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) commercialOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) commercialOptedIn).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (commercialOptedIn);
				}
			}

			[global::Android.Runtime.Register ("commercialOptions", "(Ljava/util/Date;Ljava/util/Date;)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
			public unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions CommercialOptions (global::Java.Util.Date commercialOptedIn, global::Java.Util.Date transactionalOptedIn)
			{
				const string __id = "commercialOptions.(Ljava/util/Date;Ljava/util/Date;)Lcom/elnonix/contacts/EmailRegistrationOptions;";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((object) commercialOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) commercialOptedIn).Handle);
					__args [1] = new JniArgumentValue ((object) transactionalOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionalOptedIn).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (commercialOptedIn);
					global::System.GC.KeepAlive (transactionalOptedIn);
				}
			}

			[global::Android.Runtime.Register ("commercialOptions", "(Ljava/util/Date;Ljava/util/Date;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
			public unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions CommercialOptions (global::Java.Util.Date? commercialOptedIn, global::Java.Util.Date? transactionalOptedIn, global::ElnoNix.Json.JsonMap? properties)
			{
				const string __id = "commercialOptions.(Ljava/util/Date;Ljava/util/Date;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/contacts/EmailRegistrationOptions;";
				try {
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((object) commercialOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) commercialOptedIn).Handle);
					__args [1] = new JniArgumentValue ((object) transactionalOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionalOptedIn).Handle);
					__args [2] = new JniArgumentValue ((object) properties == null ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (commercialOptedIn);
					global::System.GC.KeepAlive (transactionalOptedIn);
					global::System.GC.KeepAlive (properties);
				}
			}

			[global::Android.Runtime.Register ("options", "(Z)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
			public unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions Options (bool doubleOptIn)
			{
				const string __id = "options.(Z)Lcom/elnonix/contacts/EmailRegistrationOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (doubleOptIn);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("options", "(Ljava/util/Date;Z)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
			public unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions Options (global::Java.Util.Date transactionalOptedIn, bool doubleOptIn)
			{
				const string __id = "options.(Ljava/util/Date;Z)Lcom/elnonix/contacts/EmailRegistrationOptions;";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((object) transactionalOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionalOptedIn).Handle);
					__args [1] = new JniArgumentValue (doubleOptIn);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (transactionalOptedIn);
				}
			}

			[global::Android.Runtime.Register ("options", "(Ljava/util/Date;Lcom/elnonix/json/JsonMap;Z)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
			public unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions Options (global::Java.Util.Date? transactionalOptedIn, global::ElnoNix.Json.JsonMap? properties, bool doubleOptIn)
			{
				const string __id = "options.(Ljava/util/Date;Lcom/elnonix/json/JsonMap;Z)Lcom/elnonix/contacts/EmailRegistrationOptions;";
				try {
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((object) transactionalOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionalOptedIn).Handle);
					__args [1] = new JniArgumentValue ((object) properties == null ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
					__args [2] = new JniArgumentValue (doubleOptIn);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (transactionalOptedIn);
					global::System.GC.KeepAlive (properties);
				}
			}

		}

		[global::Android.Runtime.Register ("commercialOptions", "()Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
		public static unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions CommercialOptions ()
		{
			const string __id = "commercialOptions.()Lcom/elnonix/contacts/EmailRegistrationOptions;";
			JniArgumentValue* __args = null;
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("commercialOptions", "(Ljava/util/Date;)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
		public static unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions CommercialOptions (global::Java.Util.Date commercialOptedIn)
		{
			const string __id = "commercialOptions.(Ljava/util/Date;)Lcom/elnonix/contacts/EmailRegistrationOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) commercialOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) commercialOptedIn).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (commercialOptedIn);
			}
		}

		[global::Android.Runtime.Register ("commercialOptions", "(Ljava/util/Date;Ljava/util/Date;)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
		public static unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions CommercialOptions (global::Java.Util.Date commercialOptedIn, global::Java.Util.Date transactionalOptedIn)
		{
			const string __id = "commercialOptions.(Ljava/util/Date;Ljava/util/Date;)Lcom/elnonix/contacts/EmailRegistrationOptions;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) commercialOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) commercialOptedIn).Handle);
				__args [1] = new JniArgumentValue ((object) transactionalOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionalOptedIn).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (commercialOptedIn);
				global::System.GC.KeepAlive (transactionalOptedIn);
			}
		}

		[global::Android.Runtime.Register ("commercialOptions", "(Ljava/util/Date;Ljava/util/Date;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
		public static unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions CommercialOptions (global::Java.Util.Date? commercialOptedIn, global::Java.Util.Date? transactionalOptedIn, global::ElnoNix.Json.JsonMap? properties)
		{
			const string __id = "commercialOptions.(Ljava/util/Date;Ljava/util/Date;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/contacts/EmailRegistrationOptions;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((object) commercialOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) commercialOptedIn).Handle);
				__args [1] = new JniArgumentValue ((object) transactionalOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionalOptedIn).Handle);
				__args [2] = new JniArgumentValue ((object) properties == null ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (commercialOptedIn);
				global::System.GC.KeepAlive (transactionalOptedIn);
				global::System.GC.KeepAlive (properties);
			}
		}

		[global::Android.Runtime.Register ("options", "(Z)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
		public static unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions Options (bool doubleOptIn)
		{
			const string __id = "options.(Z)Lcom/elnonix/contacts/EmailRegistrationOptions;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (doubleOptIn);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("options", "(Ljava/util/Date;Z)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
		public static unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions Options (global::Java.Util.Date transactionalOptedIn, bool doubleOptIn)
		{
			const string __id = "options.(Ljava/util/Date;Z)Lcom/elnonix/contacts/EmailRegistrationOptions;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) transactionalOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionalOptedIn).Handle);
				__args [1] = new JniArgumentValue (doubleOptIn);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (transactionalOptedIn);
			}
		}

		[global::Android.Runtime.Register ("options", "(Ljava/util/Date;Lcom/elnonix/json/JsonMap;Z)Lcom/elnonix/contacts/EmailRegistrationOptions;", "")]
		public static unsafe global::Com.Elnonix.Contacts.EmailRegistrationOptions Options (global::Java.Util.Date? transactionalOptedIn, global::ElnoNix.Json.JsonMap? properties, bool doubleOptIn)
		{
			const string __id = "options.(Ljava/util/Date;Lcom/elnonix/json/JsonMap;Z)Lcom/elnonix/contacts/EmailRegistrationOptions;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((object) transactionalOptedIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionalOptedIn).Handle);
				__args [1] = new JniArgumentValue ((object) properties == null ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
				__args [2] = new JniArgumentValue (doubleOptIn);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.EmailRegistrationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (transactionalOptedIn);
				global::System.GC.KeepAlive (properties);
			}
		}

		[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
