/*
 * Maps the abstract Java class Rule, its nested abstract class Rule$TimeZone and the nested class
 * Rule$WhenMappings onto .NET types. Rule and TimeZone both expose an abstract toJsonValue. A
 * managed subclass overrides it, and Java reaches that override through the handler named in the
 * Register attribute. A Java object with no managed subclass is wrapped by an invoker that
 * forwards the call to Java: TimeZoneInvoker here, or RuleInvoker. Each abstract type has a
 * protected constructor that wraps an existing handle and a public one that builds a new Java
 * instance through the Kotlin constructor taking a DefaultConstructorMarker.
 */
using Android.Runtime;

namespace ElnoNix.Automation {
	/// <summary>
	/// Every use of Rule or its nested TimeZone type raises the XAOBS001 obsolete diagnostic.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modif" +
		"y or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/automation/Rule", DoNotGenerateAcw = true)]
	public abstract class Rule : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
		[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modif" +
			"y or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("com/elnonix/automation/Rule$TimeZone", DoNotGenerateAcw = true)]
		public abstract class TimeZone : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
			/// <summary>
			/// Binds the JNI name Rule$TimeZone to this type; all JNI lookups and calls for
			/// TimeZone go through it.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/automation/Rule$TimeZone", typeof (global::ElnoNix.Automation.Rule.TimeZone));

			/// <summary>
			/// Hides the inherited class_ref with the handle of Rule$TimeZone.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Wraps an existing Java object; transfer says whether this wrapper takes over the
			/// given reference.
			/// </summary>
			protected TimeZone (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='Rule.TimeZone']/constructor[@name='Rule.TimeZone' and count(parameter)=2 and parameter[1][@type='java.lang.Enum'] and parameter[2][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Enum;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe TimeZone (global::Java.Lang.Enum? type, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when this object is being built as the peer of a Java
				// instance created on the Java side; returning here keeps a second Java object
				// from being made.
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					// A null argument is passed as a zero handle, which Java receives as null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Passing this.GetType() lets a managed subclass get an instance of its own
					// Java class instead of Rule$TimeZone. The handle is stored before
					// FinishCreateInstance runs the Java constructor, so this object already has
					// its handle during construction.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Enum;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Enum;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Only raw handles were copied into the argument array, so the peers are kept
					// alive until the JNI calls finish; otherwise the collector could release them
					// mid-call.
					global::System.GC.KeepAlive (type);
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			static global::System.Delegate? cb_toJsonValue;

			/// <summary>
			/// Called when a managed subclass is registered with Java; it builds the toJsonValue
			/// delegate once and reuses it.
			/// </summary>
			static global::System.Delegate GetToJsonValueHandler ()
			{
				if (cb_toJsonValue is null)
					cb_toJsonValue = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonValue);
				return cb_toJsonValue;
			}

			static global::System.IntPtr n_ToJsonValue (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				// Resolves the receiver without taking over Java's reference, calls the managed
				// override, and returns its JsonValue to Java as a new local reference.
				global::ElnoNix.Automation.Rule.TimeZone __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Rule.TimeZone> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='Rule.TimeZone']/method[@name='toJsonValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
			public abstract global::ElnoNix.Json.JsonValue? ToJsonValue ();

		}

		/// <summary>
		/// Concrete type used to wrap a Java TimeZone instance when no managed subclass matches its
		/// class, so the abstract method has a body.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/automation/Rule$TimeZone", DoNotGenerateAcw = true)]
		internal class TimeZoneInvoker : global::ElnoNix.Automation.Rule.TimeZone {
			/// <summary>
			/// Separate peer members whose managed type is the invoker, so ThresholdType reports
			/// TimeZoneInvoker rather than TimeZone.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/automation/Rule$TimeZone", typeof (global::ElnoNix.Automation.Rule.TimeZoneInvoker));

			public TimeZoneInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='Rule.TimeZone']/method[@name='toJsonValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
			public override unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
			{
				// The key is the method name and JNI signature joined by a dot;
				// InvokeAbstractObjectMethod calls the Java implementation and returns a local
				// reference that the wrapper then owns.
				const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer members for Rule itself, separate from those of the nested types.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/automation/Rule", typeof (global::ElnoNix.Automation.Rule));

		internal static new global::System.IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used by RuleInvoker and managed subclasses to wrap an existing Java Rule.
		/// </summary>
		protected Rule (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static global::System.Delegate? cb_toJsonValue;

		static global::System.Delegate GetToJsonValueHandler ()
		{
			// Builds and caches the toJsonValue delegate used when Java calls a managed Rule
			// subclass.
			if (cb_toJsonValue is null)
				cb_toJsonValue = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonValue);
			return cb_toJsonValue;
		}

		static global::System.IntPtr n_ToJsonValue (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with Java; the override's result goes
			// back as a fresh local reference.
			global::ElnoNix.Automation.Rule __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Rule> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Rule']/constructor[@name='Rule' and count(parameter)=3 and parameter[1][@type='java.lang.Enum'] and parameter[2][@type='com.elnonix.automation.Rule.TimeZone'] and parameter[3][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Enum;Lcom/elnonix/automation/Rule$TimeZone;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Rule (global::Java.Lang.Enum? type, global::ElnoNix.Automation.Rule.TimeZone? timeZone, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the handle is already set, as when this object is
			// activated as the peer of a Rule created in Java.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// timeZone is already a Java.Lang.Object, so its Handle is read without the cast
				// the other two arguments need.
				__args [1] = new global::Java.Interop.JniArgumentValue ((timeZone == null) ? global::System.IntPtr.Zero : timeZone.Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Uses the runtime type, so a managed subclass gets its own Java class; the new
				// local reference is adopted before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Enum;Lcom/elnonix/automation/Rule$TimeZone;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Enum;Lcom/elnonix/automation/Rule$TimeZone;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps all three argument peers reachable until the JNI constructor call has
				// returned.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (timeZone);
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Rule']/method[@name='toJsonValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public abstract global::ElnoNix.Json.JsonValue? ToJsonValue ();

		/// <summary>
		/// Has no methods of its own and only an internal handle constructor, so only this assembly
		/// can construct it.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/automation/Rule$WhenMappings", DoNotGenerateAcw = true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/automation/Rule$WhenMappings", typeof (global::ElnoNix.Automation.Rule.WhenMappings));

			/// <summary>
			/// JNI class handle for Rule$WhenMappings, hiding the inherited class_ref.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Wraps an existing handle; no constructor here creates a new Java instance.
			/// </summary>
			internal WhenMappings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

	}
}
