/*
 * Wraps Java types from a shared utilities package so managed code can call them, and be called by
 * them, through JNI. The three invoker classes wrap Java objects that implement callback or parser
 * interfaces. Their managed methods look up a Java method ID once per instance, pack the arguments
 * into a stack array and call into Java. Their static n_ methods run the other way: they turn raw
 * JNI handles into managed objects and dispatch to the managed interface. The other classes expose
 * Java singletons, two constants and static JSON lookup helpers through a per-class JniPeerMembers
 * cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api.Sharedutils
{
	/// <summary>
	/// <para>Will be notified of an HTTP response when one is received  </para>
	/// </summary>
	/// <java-name>com/belvitia/api/sharedutils/HttpResponseCallback</java-name>
	[global::Android.Runtime.Register ("com/belvitia/api/sharedutils/HttpResponseCallback", DoNotGenerateAcw = true)]
	internal class IHttpResponseCallbackInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.Sharedutils.IHttpResponseCallback {
		/// <summary>
		/// Static, so all wrappers of this interface share one binding to the Java class by its JNI
		/// name; it supplies both the interface class handle and the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/HttpResponseCallback", typeof (IHttpResponseCallbackInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance check. By
		/// contrast, class_ref holds the concrete runtime class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Returns the concrete class of the wrapped object rather than the interface, so
				// lookups made by the base type resolve against what the object actually is.
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Global reference owned by this instance. It is created in the constructor, deleted and
		/// zeroed in Dispose, and OnResult uses it to find the method ID.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The new modifier hides Java.Lang.Object.GetObject so callers get the interface type
		/// back. The transfer argument says whether the handle's ownership passes to the returned
		/// peer.
		/// </summary>
		public static new global::Com.Belvitia.Api.Sharedutils.IHttpResponseCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.IHttpResponseCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the Java interface throws before any peer is created. The message names the
		/// object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.belvitia.api.sharedutils.HttpResponseCallback'.",
				                                                              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle)));
			}
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base releases the object handle. Zeroing it
		/// afterwards means a second Dispose skips the delete instead of freeing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHttpResponseCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps it usable on later calls and from other
			// threads.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed and is dropped at once, so it does not occupy a
			// slot in the local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Static and created lazily, so one marshaling delegate serves every instance for the life
		/// of the process.
		/// </summary>
		static Delegate? cb_onResult_Ljava_lang_String_Ljava_lang_Exception_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the static entry point with JNINativeWrapper.CreateDelegate, which adds the
		/// runtime's exception handling around the call. The cast to the marshal delegate type
		/// fixes the native signature: two pointers, two object handles, no return value.
		/// </summary>
		static Delegate GetOnResult_Ljava_lang_String_Ljava_lang_Exception_Handler ()
		{
			if (cb_onResult_Ljava_lang_String_Ljava_lang_Exception_ == null)
				cb_onResult_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Ljava_lang_String_Ljava_lang_Exception_);
			return cb_onResult_Ljava_lang_String_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. All three handles belong to the caller's JNI
		/// frame, so each is wrapped with DoNotTransfer and none is deleted here.
		/// </summary>
		static void n_OnResult_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseBody, IntPtr native_httpError)
		{
			// Finds or creates the managed peer for the Java receiver; the null-forgiving operator
			// assumes the receiver handle is never zero.
			global::Com.Belvitia.Api.Sharedutils.IHttpResponseCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.IHttpResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; a zero handle yields null.
			string? responseBody = global::Android.Runtime.JNIEnv.GetString (native_responseBody, JniHandleOwnership.DoNotTransfer);
			// A zero handle becomes a null exception, which is how success without an error
			// reaches the managed method.
			global::Java.Lang.Exception? httpError = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_httpError, JniHandleOwnership.DoNotTransfer);
			// If the peer is itself an invoker, this managed call goes straight back into Java
			// through OnResult below.
			__this.OnResult (responseBody!, httpError);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Ljava_lang_String_Ljava_lang_Exception_;
		/// <summary>
		/// Managed-to-Java direction. The method ID is looked up by name and JNI signature against
		/// class_ref on the first call, then cached per instance.
		/// </summary>
		public unsafe void OnResult (string? responseBody, global::Java.Lang.Exception? httpError)
		{
			if (id_onResult_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onResult_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Ljava/lang/String;Ljava/lang/Exception;)V");
			// Creates a new local Java string that exists only for this call.
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			// One slot per Java parameter, in the order the signature "(String, Exception)"
			// declares; swapping them would pass the wrong types to Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_responseBody);
			// A null error is passed as a zero handle, which Java sees as null; otherwise the
			// wrapped throwable's existing handle is reused without a new reference.
			__args [1] = new JValue (httpError == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) httpError).Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onResult_Ljava_lang_String_Ljava_lang_Exception_, __args);
			// Drops only this frame's handle to the string. A string the Java side stored stays
			// alive through its own reference.
			JNIEnv.DeleteLocalRef (native_responseBody);
		}

	}

	/// <summary>
	/// <para>Used to parse a specific type of  [HttpURLConnection].  </para>
	/// </summary>
	/// <java-name>com/belvitia/api/sharedutils/HttpResponseParser</java-name>
	[global::Android.Runtime.Register ("com/belvitia/api/sharedutils/HttpResponseParser", DoNotGenerateAcw = true)]
	internal class IHttpResponseParserInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.Sharedutils.IHttpResponseParser {
		/// <summary>
		/// Shared binding for the parser interface, used the same way as in the callback invoker
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/HttpResponseParser", typeof (IHttpResponseParserInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Resolves lookups against the wrapped object's concrete class, which the
				// constructor records.
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Global class reference owned by this instance; Parse uses it to find the method ID, and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Belvitia.Api.Sharedutils.IHttpResponseParser? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.IHttpResponseParser> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not a Java HttpResponseParser before the base
		/// constructor keeps them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.belvitia.api.sharedutils.HttpResponseParser'.",
				                                                              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle)));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Same release-then-zero order as the callback invoker, so repeated disposal does not
			// double-delete.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHttpResponseParserInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// The object's class is promoted to a global reference because a local one would not
			// outlive the constructor's JNI frame.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate? cb_parse_ILjava_net_HttpURLConnection_;
#pragma warning disable 0169
		static Delegate GetParse_ILjava_net_HttpURLConnection_Handler ()
		{
			// Lazy one-time creation; the marshal type takes two pointers, an int and an object
			// handle, and returns a handle.
			if (cb_parse_ILjava_net_HttpURLConnection_ == null)
				cb_parse_ILjava_net_HttpURLConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Parse_ILjava_net_HttpURLConnection_);
			return cb_parse_ILjava_net_HttpURLConnection_;
		}

		/// <summary>
		/// Java-to-managed parse. The status code arrives as a plain int with no conversion; the
		/// connection handle is wrapped without taking ownership.
		/// </summary>
		static IntPtr n_Parse_ILjava_net_HttpURLConnection_ (IntPtr jnienv, IntPtr native__this, int httpStatusCode, IntPtr native_httpURLConnection)
		{
			global::Com.Belvitia.Api.Sharedutils.IHttpResponseParser? __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.IHttpResponseParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.HttpURLConnection? httpURLConnection = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_httpURLConnection, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local Java string, which JNI hands back to
			// the Java caller as the return value, so it is not deleted here.
			return JNIEnv.NewString (__this.Parse (httpStatusCode, httpURLConnection!));
		}
#pragma warning restore 0169

		IntPtr id_parse_ILjava_net_HttpURLConnection_;
		/// <summary>
		/// Calls the Java parse method. The int is passed by value, and a null connection becomes a
		/// Java null.
		/// </summary>
		public unsafe string? Parse (int httpStatusCode, global::Java.Net.HttpURLConnection? httpURLConnection)
		{
			// Cached after the first lookup; the signature
			// "(ILjava/net/HttpURLConnection;)Ljava/lang/String;" must match the Java method
			// exactly or the lookup fails.
			if (id_parse_ILjava_net_HttpURLConnection_ == IntPtr.Zero)
				id_parse_ILjava_net_HttpURLConnection_ = JNIEnv.GetMethodID (class_ref, "parse", "(ILjava/net/HttpURLConnection;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (httpStatusCode);
			__args [1] = new JValue (httpURLConnection == null ? IntPtr.Zero : ((global::Java.Lang.Object) httpURLConnection).Handle);
			// The returned local reference is handed over with TransferLocalRef, so GetString
			// copies the text and frees the reference. No local references are created for the
			// arguments, so nothing else needs cleanup.
			return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_parse_ILjava_net_HttpURLConnection_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// <para>Will be notified of an HTTP response when one is received  </para>
	/// </summary>
	/// <java-name>com/belvitia/api/sharedutils/NetworkResponseCallback</java-name>
	[global::Android.Runtime.Register ("com/belvitia/api/sharedutils/NetworkResponseCallback", DoNotGenerateAcw = true)]
	internal class INetworkResponseCallbackInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.Sharedutils.INetworkResponseCallback {
		/// <summary>
		/// Binding for the interface whose callback receives a whole response object instead of a
		/// body string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/NetworkResponseCallback", typeof (INetworkResponseCallbackInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Belvitia.Api.Sharedutils.INetworkResponseCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.INetworkResponseCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Same instance check as the other invokers, against the NetworkResponseCallback
			// interface class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.belvitia.api.sharedutils.NetworkResponseCallback'.",
				                                                              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle)));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkResponseCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Class lookup, promotion to a global reference, and immediate release of the local
			// reference, as in the other invoker constructors.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate? cb_onResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and shared; the marshal type matches a void method that takes two object
		/// handles.
		/// </summary>
		static Delegate GetOnResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_Handler ()
		{
			if (cb_onResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_ == null)
				cb_onResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_);
			return cb_onResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Receives the response object and the error from Java; both handles stay owned by the
		/// Java caller.
		/// </summary>
		static void n_OnResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_httpError)
		{
			global::Com.Belvitia.Api.Sharedutils.INetworkResponseCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.INetworkResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the response as its managed peer; the null-forgiving operator assumes Java
			// always sends a response object here, even when an error is also sent.
			global::Com.Belvitia.Api.Sharedutils.HttpResponse? response = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.HttpResponse> (native_response, JniHandleOwnership.DoNotTransfer)!;
			// A zero error handle becomes null.
			global::Java.Lang.Exception? httpError = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_httpError, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (response, httpError);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_;
		/// <summary>
		/// Both arguments are existing Java objects, so their handles are passed directly: no local
		/// references are created and none need deleting after the call.
		/// </summary>
		public unsafe void OnResult (global::Com.Belvitia.Api.Sharedutils.HttpResponse? response, global::Java.Lang.Exception? httpError)
		{
			if (id_onResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/belvitia/api/sharedutils/HttpResponse;Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [2];
			// A null response is sent as a zero handle, so Java receives null.
			__args [0] = new JValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			__args [1] = new JValue (httpError == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) httpError).Handle);
			// The method ID was resolved against class_ref using the signature with the response
			// type, so this dispatches to the wrapped object's own onResult.
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onResult_Lcom_belvitia_api_sharedutils_HttpResponse_Ljava_lang_Exception_, __args);
		}

	}

	/// <summary>
	/// <para>For internal use only, do not use. </para>
	/// </summary>
	/// <java-name>com/belvitia/api/sharedutils/IntentExtensions</java-name>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/belvitia/api/sharedutils/IntentExtensions", DoNotGenerateAcw = true)]
	public sealed class IntentExtensions : global::Java.Lang.Object {
		/// <summary>
		/// Binding used for both the static INSTANCE field lookup and the class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/IntentExtensions", typeof (IntentExtensions));

		/// <summary>
		/// Reads the Java static field INSTANCE on every access, not a managed cache.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Belvitia.Api.Sharedutils.IntentExtensions Instance {
			get {
				// The field read returns a local reference that GetObject takes over, reusing an
				// existing peer for that Java object if there is one.
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.IntentExtensions> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/belvitia/api/sharedutils/IntentExtensions;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// There is no per-instance class reference here, so the bound Java class serves as the
			// threshold.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java handle is wrapped, for example by the Instance getter;
		/// transfer decides whether this peer owns the reference.
		/// </summary>
		internal IntentExtensions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

	/// <summary>
	/// The diagnostic id lets callers suppress exactly this obsolescence warning without hiding
	/// others.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/belvitia/api/sharedutils/Json", DoNotGenerateAcw = true)]
	public class Json : global::Java.Lang.Object {
		/// <summary>
		/// Binding through which the constructor and both static helpers reach the Java class and
		/// its methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/Json", typeof (Json));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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
		/// Wraps an already existing Java object instead of creating one.
		/// </summary>
		protected Json (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object by calling its no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Json () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the Java object already exists and this
			// constructor is only binding to it. Continuing would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be paired with a matching Java class
			// instead of always the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before FinishCreateInstance runs the Java constructor, so a
			// Java constructor that calls back into managed code finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static lookup of a boolean by name in a JSONObject, with a fallback value passed through
		/// to Java.
		/// </summary>
		[global::Android.Runtime.Register ("optBoolean", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean? OptBoolean (global::Org.Json.JSONObject? json, string? name, global::Java.Lang.Boolean? fallback)
		{
			// Only the name needs a new Java string; the JSON object and the fallback already have
			// handles.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (json == null ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				__args [1] = new JniArgumentValue (native_name);
				// A null fallback is passed as a Java null rather than as false.
				__args [2] = new JniArgumentValue (fallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fallback).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("optBoolean.(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;", __args);
				// The boxed result's local reference is transferred to the returned wrapper; a
				// zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrappers reachable until the Java call has returned, so their
				// handles cannot be released by collection mid-call.
				global::System.GC.KeepAlive (json);
				global::System.GC.KeepAlive (fallback);
				// Runs even when the Java call throws, so the name string's local reference is
				// never left behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// String counterpart of OptBoolean. Both the name and the fallback are converted to
		/// temporary Java strings.
		/// </summary>
		[global::Android.Runtime.Register ("optString", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? OptString (global::Org.Json.JSONObject? json, string? name, string? fallback)
		{
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// A null fallback is converted too; it reaches Java as null rather than as an empty
			// string.
			IntPtr native_fallback = global::Android.Runtime.JNIEnv.NewString (fallback);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (json == null ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_fallback);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("optString.(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// Copies the Java result into a managed string and frees its local reference in
				// one step.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (json);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Both temporary strings are deleted in the finally block, whichever way the call
				// ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fallback);
			}
		}

	}

	/// <summary>
	/// <para>For internal use only, do not use. </para>
	/// </summary>
	/// <java-name>com/belvitia/api/sharedutils/LoggingUtils</java-name>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/belvitia/api/sharedutils/LoggingUtils", DoNotGenerateAcw = true)]
	public sealed class LoggingUtils : global::Java.Lang.Object {
		/// <summary>
		/// Binding used by the INSTANCE getter and the class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/LoggingUtils", typeof (LoggingUtils));

		/// <summary>
		/// A C# const is copied into calling assemblies when they compile, so a change to this
		/// value reaches a caller only after the caller is rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("LISTENER_WARNING")]
		public const string ListenerWarning = (string) "Unable to deliver result to null listener";

		/// <summary>
		/// Also a const, with the same rebuild rule; it holds the text of the Java TAG field.
		/// </summary>
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = (string) "Braintree SDK";

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Belvitia.Api.Sharedutils.LoggingUtils Instance {
			get {
				// Each access reads the Java static field and takes ownership of the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Sharedutils.LoggingUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/belvitia/api/sharedutils/LoggingUtils;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Like IntentExtensions, uses the bound Java class because instances keep no class
			// reference of their own.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle, as the Instance getter needs; no Java object is created.
		/// </summary>
		internal LoggingUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
