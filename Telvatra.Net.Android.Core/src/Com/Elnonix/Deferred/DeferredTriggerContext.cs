/*
 * Lets managed code build, read, copy and serialize a Java value holding a type string, a double
 * goal and a JSON event, plus its companion object, over JNI. The constructor packs the three
 * values, allocates the Java object, attaches its handle to the managed peer and then runs the
 * Java constructor. The getters and numbered component methods each call one Java method
 * non-virtually and wrap what it returns. Copy asks Java for an instance built from replacement
 * values, ToJsonValue produces a JsonValue, and Companion.FromJson turns a JsonValue back into an
 * instance. FromJson is an instance method, so a Companion peer has to exist before it can be
 * called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Deferred {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext']"
	[global::Android.Runtime.Register ("com/elnonix/deferred/DeferredTriggerContext", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public sealed class DeferredTriggerContext : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
		/// <summary>
		/// JNI class handle for DeferredTriggerContext. It hides the inherited member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java instance, such as one returned by Copy or FromJson. It is
		/// internal, so outside callers use the three-value constructor.
		/// </summary>
		internal DeferredTriggerContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches lookups for DeferredTriggerContext. Every signature string below is resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/deferred/DeferredTriggerContext", typeof (DeferredTriggerContext));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext']/constructor[@name='DeferredTriggerContext' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='com.elnonix.json.JsonValue']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;DLcom/elnonix/json/JsonValue;)V", "")]
		public unsafe DeferredTriggerContext (string type, double goal, global::ElnoNix.Json.JsonValue? e)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature has a primitive double between two reference types, so goal is packed
			// by value and needs no reference handling or cleanup.
			const string __id = "(Ljava/lang/String;DLcom/elnonix/json/JsonValue;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Java copy of type, created before the try so the finally block can delete it.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				var __packed = stackalloc JniArgumentValue [3];
				__packed [0] = new JniArgumentValue (native_type);
				__packed [1] = new JniArgumentValue (goal);
				// A null event is passed as a null JNI reference. Otherwise the peer's existing
				// handle is used.
				__packed [2] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __packed);
				// Takes ownership of the allocated object's local reference before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __packed);
			} finally {
				// Releases the temporary string and keeps e's peer alive until the Java
				// constructor has used its handle.
				JNIEnv.DeleteLocalRef (native_type);
				global::System.GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext']/method[@name='getEvent' and count(parameter)=0]"
		public unsafe global::ElnoNix.Json.JsonValue? Event {
			[global::Android.Runtime.Register ("getEvent", "()Lcom/elnonix/json/JsonValue;", "")]
			get {
				const string __id = "getEvent.()Lcom/elnonix/json/JsonValue;";
				// Non-virtual call to getEvent. GetObject then wraps the returned handle and takes
				// over its local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext']/method[@name='getGoal' and count(parameter)=0]"
		public unsafe double Goal {
			[global::Android.Runtime.Register ("getGoal", "()D", "")]
			get {
				const string __id = "getGoal.()D";
				// The primitive double comes straight back from JNI, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext']/method[@name='getType' and count(parameter)=0]"
		public unsafe string? Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				// GetString converts the Java string returned by getType and takes over the local
				// reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Kotlin component1 accessor. Its String return matches the type of the constructor's
			// first parameter.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()D", "")]
		public unsafe double Component2 ()
		{
			// component2 returns a primitive double, matching the constructor's second parameter,
			// so nothing needs wrapping.
			const string __id = "component2.()D";
			var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue Component3 ()
		{
			const string __id = "component3.()Lcom/elnonix/json/JsonValue;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The return type is declared non-null, so the null-forgiving operator only silences
			// the compiler warning and adds no runtime check.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='com.elnonix.json.JsonValue']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;DLcom/elnonix/json/JsonValue;)Lcom/elnonix/deferred/DeferredTriggerContext;", "")]
		public unsafe global::Com.Elnonix.Deferred.DeferredTriggerContext? Copy (string type, double goal, global::ElnoNix.Json.JsonValue? e)
		{
			const string __id = "copy.(Ljava/lang/String;DLcom/elnonix/json/JsonValue;)Lcom/elnonix/deferred/DeferredTriggerContext;";
			// Java string for the replacement type. The finally block deletes it once copy has
			// returned or thrown.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				var __packed = stackalloc JniArgumentValue [3];
				__packed [0] = new JniArgumentValue (native_type);
				__packed [1] = new JniArgumentValue (goal);
				// Arguments are packed in constructor order: string, double, then event or a null
				// reference.
				__packed [2] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// This object is only the call target. The Java copy method builds its result from
				// the three packed arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __packed);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Deferred.DeferredTriggerContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary string and keeps e reachable until after the JNI call.
				JNIEnv.DeleteLocalRef (native_type);
				global::System.GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext']/method[@name='toJsonValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// InvokeAbstractObjectMethod dispatches the call virtually, unlike the getters'
			// non-virtual calls.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext.Companion']"
		[global::Android.Runtime.Register ("com/elnonix/deferred/DeferredTriggerContext$Companion", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for DeferredTriggerContext$Companion, taken from its own cache.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate cache for DeferredTriggerContext$Companion, so fromJson resolves against
			/// the companion class and not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/deferred/DeferredTriggerContext$Companion", typeof (Companion));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext.Companion']/constructor[@name='DeferredTriggerContext.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				// Returns early when a Java handle is already attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					var __packed = stackalloc JniArgumentValue [1];
					// A null constructor marker is sent as a null JNI reference.
					__packed [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __packed);
					// Takes over the allocated object's local reference before running the Java
					// constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __packed);
				} finally {
					// Keeps the marker peer alive until the JNI call has used its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.deferred']/class[@name='DeferredTriggerContext.Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
			[global::Android.Runtime.Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/deferred/DeferredTriggerContext;", "")]
			public unsafe global::Com.Elnonix.Deferred.DeferredTriggerContext? FromJson (global::ElnoNix.Json.JsonValue? value)
			{
				const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/deferred/DeferredTriggerContext;";
				try {
					var __packed = stackalloc JniArgumentValue [1];
					// A null value is passed as a null JNI reference, and fromJson on the Java
					// side decides what happens with it.
					__packed [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Called non-virtually on this Companion instance, so a Companion peer must
					// exist before FromJson can run.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __packed);
					// Wraps the returned DeferredTriggerContext and takes ownership of its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Deferred.DeferredTriggerContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the JsonValue peer reachable until fromJson has finished with its raw
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}

		}
	}
}
