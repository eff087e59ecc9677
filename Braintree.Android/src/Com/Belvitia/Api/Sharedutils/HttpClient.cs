/*
 * Exposes a Java HTTP client class to .NET by forwarding every call across JNI to the Java object
 * it wraps. Each type here keeps a static peer-member table keyed by its JNI class name, and all
 * of its properties, constructors and methods reach Java through that table. A client is built
 * from an SSL socket factory and a response parser. It is then used through one of two SendRequest
 * overloads: one returns a string, and the other takes a callback and a RetryStrategy and returns
 * nothing. Managed arguments become JNI handles, with null sent as Java null, and each is kept
 * alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Belvitia.Api.Sharedutils {
	/// <summary>
  /// A basic HttpClient that encapsulates high level HTTP requests
 /// </summary>
	[global::Android.Runtime.Register ("com/belvitia/api/sharedutils/HttpClient", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete " +
"it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	public sealed class HttpClient : global::Java.Lang.Object {

		/// <summary>
		/// Exposes nothing beyond the peer plumbing, so a Java instance of this nested class can
		/// only be wrapped through the internal handle constructor.
		/// </summary>
		[Register ("com/belvitia/api/sharedutils/HttpClient$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// JNI class handle resolved through the member table and shared by every instance of
			/// this type.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the binding runtime which Java class and
			/// managed type this wrapper stands for, so they must name this nested class and not
			/// the outer one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer decides whether this peer takes ownership
			/// of that reference or only borrows it.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The JNI name must match the Java class exactly, or member lookups fail at runtime
			/// rather than at compile time.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/HttpClient$Companion", typeof (Companion));
		}

		/// <summary>
		/// Managed code cannot create new values of this enum; every value is fetched from the Java
		/// class.
		/// </summary>
		[Register ("com/belvitia/api/sharedutils/HttpClient$RetryStrategy", DoNotGenerateAcw=true)]
		public sealed class RetryStrategy : global::Java.Lang.Enum {

			[Register ("NO_RETRY")]
			public static global::Com.Belvitia.Api.Sharedutils.HttpClient.RetryStrategy NoRetry {
				// Reads the static field on each access, and GetObject takes ownership of the
				// returned local reference while mapping it to a managed wrapper.
				get { return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.HttpClient.RetryStrategy> (_members.StaticFields.GetObjectValue ("NO_RETRY.Lcom/belvitia/api/sharedutils/HttpClient$RetryStrategy;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("RETRY_MAX_3_TIMES")]
			public static global::Com.Belvitia.Api.Sharedutils.HttpClient.RetryStrategy RetryMax3Times {
				// Same lookup as NoRetry, done against the other constant's field signature.
				get { return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.HttpClient.RetryStrategy> (_members.StaticFields.GetObjectValue ("RETRY_MAX_3_TIMES.Lcom/belvitia/api/sharedutils/HttpClient$RetryStrategy;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal RetryStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/belvitia/api/sharedutils/HttpClient$RetryStrategy;", "")]
			public static unsafe global::Com.Belvitia.Api.Sharedutils.HttpClient.RetryStrategy ValueOf (string? value)
			{
				// The Java string is a local reference owned here, so it is released in finally
				// even when the call throws, as Java's valueOf does for an unknown name.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/belvitia/api/sharedutils/HttpClient$RetryStrategy;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.HttpClient.RetryStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("values", "()[Lcom/belvitia/api/sharedutils/HttpClient$RetryStrategy;", "")]
			public static unsafe global::Com.Belvitia.Api.Sharedutils.HttpClient.RetryStrategy[] Values ()
			{
				// Calls Java values() and copies the returned Java array into a new managed array
				// of wrappers, releasing the array's local reference.
				return (global::Com.Belvitia.Api.Sharedutils.HttpClient.RetryStrategy[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/belvitia/api/sharedutils/HttpClient$RetryStrategy;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belvitia.Api.Sharedutils.HttpClient.RetryStrategy));
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/HttpClient$RetryStrategy", typeof (RetryStrategy));
		}

		/// <summary>
		/// Like Companion, this nested peer exposes no members and is only reachable by wrapping an
		/// existing Java reference.
		/// </summary>
		[Register ("com/belvitia/api/sharedutils/HttpClient$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/HttpClient$WhenMappings", typeof (WhenMappings));
		}

		/// <summary>
		/// Member table for the outer class; the constructor and both SendRequest overloads resolve
		/// their Java signatures through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/HttpClient", typeof (HttpClient));


		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java HttpClient it already holds, instead of creating a
		/// new one.
		/// </summary>
		internal HttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api.sharedutils']/class[@name='HttpClient']/constructor[@name='HttpClient' and count(parameter)=2 and parameter[1][@type='javax.net.ssl.SSLSocketFactory'] and parameter[2][@type='com.belvitia.api.sharedutils.HttpResponseParser']]"
		[Register (".ctor", "(Ljavax/net/ssl/SSLSocketFactory;Lcom/belvitia/api/sharedutils/HttpResponseParser;)V", "")]
		public unsafe HttpClient (global::Javax.Net.Ssl.SSLSocketFactory? socketFactory, global::Com.Belvitia.Api.Sharedutils.IHttpResponseParser? httpResponseParser) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java peer is already attached, so creating another
			// would bind this object to two Java instances.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero, which Java receives as null; whether
				// the constructor accepts that is decided on the Java side.
				__args [0] = new JniArgumentValue ((socketFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) socketFactory).Handle);
				__args [1] = new JniArgumentValue ((httpResponseParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpResponseParser).Handle);
				// StartCreateInstance allocates the Java object. SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor, so the peer is
				// already linked while that constructor executes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljavax/net/ssl/SSLSocketFactory;Lcom/belvitia/api/sharedutils/HttpResponseParser;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljavax/net/ssl/SSLSocketFactory;Lcom/belvitia/api/sharedutils/HttpResponseParser;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the JNI call ends, so their Java
				// references cannot be released while Java is still using them.
				GC.KeepAlive (socketFactory);
				GC.KeepAlive (httpResponseParser);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.sharedutils']/class[@name='HttpClient']/method[@name='sendRequest' and count(parameter)=1 and parameter[1][@type='com.belvitia.api.sharedutils.HttpRequest']]"
		[Register ("sendRequest", "(Lcom/belvitia/api/sharedutils/HttpRequest;)Ljava/lang/String;", "")]
		public unsafe string? SendRequest (global::Com.Belvitia.Api.Sharedutils.HttpRequest? request)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The nonvirtual call runs this Java class's own sendRequest, resolved by the
				// exact signature string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("sendRequest.(Lcom/belvitia/api/sharedutils/HttpRequest;)Ljava/lang/String;", this, __args);
				// Converts the Java string to a managed string and frees its local reference; a
				// Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.sharedutils']/class[@name='HttpClient']/method[@name='sendRequest' and count(parameter)=3 and parameter[1][@type='com.belvitia.api.sharedutils.HttpRequest'] and parameter[2][@type='com.belvitia.api.sharedutils.NetworkResponseCallback'] and parameter[3][@type='com.belvitia.api.sharedutils.HttpClient.RetryStrategy']]"
		[Register ("sendRequest", "(Lcom/belvitia/api/sharedutils/HttpRequest;Lcom/belvitia/api/sharedutils/NetworkResponseCallback;Lcom/belvitia/api/sharedutils/HttpClient$RetryStrategy;)V", "")]
		public unsafe void SendRequest (global::Com.Belvitia.Api.Sharedutils.HttpRequest? request, global::Com.Belvitia.Api.Sharedutils.INetworkResponseCallback? callback, global::Com.Belvitia.Api.Sharedutils.HttpClient.RetryStrategy? retryStrategy)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [2] = new JniArgumentValue ((retryStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) retryStrategy).Handle);
				// Returns nothing to the caller; the request, callback and retry strategy handles
				// are passed to the Java method unchanged.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("sendRequest.(Lcom/belvitia/api/sharedutils/HttpRequest;Lcom/belvitia/api/sharedutils/NetworkResponseCallback;Lcom/belvitia/api/sharedutils/HttpClient$RetryStrategy;)V", this, __args);
			} finally {
				GC.KeepAlive (request);
				// All three wrappers stay reachable until the Java call has returned, for the same
				// reason as in the constructor.
				GC.KeepAlive (callback);
				GC.KeepAlive (retryStrategy);
			}
		}

	}
}
