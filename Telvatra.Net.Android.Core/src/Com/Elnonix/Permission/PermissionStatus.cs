/*
 * Wraps the Java enum com/elnonix/permission/PermissionStatus as a managed peer, so .NET code can
 * read its three constants and call its methods over JNI. Every member goes through the shared
 * static _members table, which caches the Java class and finds fields and methods by a key made of
 * a name and a signature. Results come back as JNI local references that GetObject, GetString or
 * GetArray take over through TransferLocalRef. Reference arguments stay reachable through
 * GC.KeepAlive until the call returns. The type also acts as a JSON value through ToJsonValue and
 * FromJson.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Permission {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionStatus']"
	[global::Android.Runtime.Register ("com/elnonix/permission/PermissionStatus", DoNotGenerateAcw=true)]
	public sealed partial class PermissionStatus : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionStatus']/field[@name='DENIED']"
		[Register ("DENIED")]
		public static global::Com.Elnonix.Permission.PermissionStatus Denied {
			// Each read fetches the Java static field DENIED again. The key is the field name, a
			// dot, then its JNI type signature, and a typo in either part fails the lookup at run
			// time rather than at build.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Permission.PermissionStatus> (_members.StaticFields.GetObjectValue ("DENIED.Lcom/elnonix/permission/PermissionStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionStatus']/field[@name='GRANTED']"
		[Register ("GRANTED")]
		public static global::Com.Elnonix.Permission.PermissionStatus Granted {
			// Same pattern as Denied, reading the GRANTED static field and wrapping the local
			// reference it returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Permission.PermissionStatus> (_members.StaticFields.GetObjectValue ("GRANTED.Lcom/elnonix/permission/PermissionStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionStatus']/field[@name='NOT_DETERMINED']"
		[Register ("NOT_DETERMINED")]
		public static global::Com.Elnonix.Permission.PermissionStatus NotDetermined {
			// Same pattern again for NOT_DETERMINED.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Permission.PermissionStatus> (_members.StaticFields.GetObjectValue ("NOT_DETERMINED.Lcom/elnonix/permission/PermissionStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type cached in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member cache, so inherited JNI calls resolve
		/// against PermissionStatus.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the runtime the Java class handle and the
		/// managed type this wrapper binds, both read from _members.
		/// </summary>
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
		/// Used when wrapping a Java reference that already exists; transfer says whether this peer
		/// takes over the reference or leaves it with the caller.
		/// </summary>
		internal PermissionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionStatus']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				// InvokeAbstractObjectMethod calls getValue with virtual JNI dispatch.
				// JNIEnv.GetString then turns the returned jstring into a .NET string and releases
				// the local reference because of TransferLocalRef.
				const string __id = "getValue.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionStatus']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/permission/PermissionStatus;", "")]
		public static unsafe global::Com.Elnonix.Permission.PermissionStatus FromJson (global::ElnoNix.Json.JsonValue? value)
		{
			const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/permission/PermissionStatus;";
			try {
				// One JNI slot for the single argument. A null value is passed as IntPtr.Zero, a
				// null Java reference, and the Java side decides what fromJson does with it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Permission.PermissionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps value reachable until the call has returned, so the garbage collector
				// cannot release its Java handle during the call.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionStatus']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			try {
				// Dispatches toJsonValue virtually on this instance and wraps the returned local
				// reference as a JsonValue peer.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/permission/PermissionStatus;", "")]
		public static unsafe global::Com.Elnonix.Permission.PermissionStatus ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/permission/PermissionStatus;";
			// NewString creates a Java string as a local reference that this method owns. The
			// finally block deletes it even when valueOf throws, so repeated calls do not build up
			// local references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Permission.PermissionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/elnonix/permission/PermissionStatus;", "")]
		public static unsafe global::Com.Elnonix.Permission.PermissionStatus[] Values ()
		{
			const string __id = "values.()[Lcom/elnonix/permission/PermissionStatus;";
			try {
				// GetArray turns the returned Java array into a managed array whose element type
				// is PermissionStatus. The cast is needed because GetArray returns a plain Array.
				return (global::Com.Elnonix.Permission.PermissionStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elnonix.Permission.PermissionStatus));
			} finally {
			}
		}

		/// <summary>
		/// One cache shared by every member of this class; ids such as the values key resolve
		/// against it and are cached on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/permission/PermissionStatus", typeof (PermissionStatus));
	}
}
