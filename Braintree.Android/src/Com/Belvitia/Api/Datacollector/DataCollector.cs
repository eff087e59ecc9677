/*
 * Wraps a Java data-collection class so managed code can construct it and call its methods through
 * JNI. Each member packs its arguments into a stack array of JniArgumentValue. Managed peers
 * become their Java handles, strings become temporary Java strings, and the Java member is then
 * invoked through the shared _members cache of class and method lookups. Returned Java strings are
 * converted to managed strings. Temporary local references are deleted and passed peers are kept
 * alive in finally blocks, so cleanup runs even when the Java call throws. CollectDeviceData takes
 * a DataCollectorRequest, and the second GetClientMetadataId overload takes a
 * DataCollectorInternalRequest; both are wrapped the same way below.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Com.Belvitia.Api.Core;
using Android.Content;
using Java.Util;
using Java.Lang;

namespace Com.Belvitia.Api.Datacollector
{
	/// <summary>
	/// <para>Sends device data to Braintree</para>
	/// </summary>
	/// <java-name>com/belvitia/api/datacollector/DataCollector</java-name>
	[global::Android.Runtime.Register("com/belvitia/api/datacollector/DataCollector", DoNotGenerateAcw=true)]
	public sealed partial class DataCollector : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances, this caches the JNI reference to the Java class named in the
		/// string and the method IDs looked up through it. Every call below goes through it, so the
		/// class name must match the Java class exactly or lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/datacollector/DataCollector", typeof (DataCollector));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the cached peer type rather than looked up
		/// again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Interop runtime the same cache, so member lookups for this peer resolve
		/// against this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this reports which Java class and managed type this wrapper
		/// binds. Both read from the same cache, so they cannot disagree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when a Java reference of this class reaches managed code.
		/// transfer says whether the wrapper takes over that reference or leaves it with the
		/// caller.
		/// </summary>
		internal DataCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Construct an instance of [DataCollector] from a valid authorization</para>
		/// </summary>
		/// <param name="context">the android context</param>
		/// <param name="authorization">a valid client token or tokenization key</param>
		/// <java-name>&lt;init&gt;</java-name>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe DataCollector (global::Android.Content.Context context, string authorization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object to this peer, return so that
			// a second Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts authorization into a Java string local reference that must live through the
			// constructor call; it is released in the finally block.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				// Two slots, one per parameter in the descriptor
				// (Landroid/content/Context;Ljava/lang/String;)V, which reads as a Context and a
				// String, returning void.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_authorization);
				// StartCreateInstance produces the Java object, SetHandle binds its local
				// reference to this peer as an owned reference, and FinishCreateInstance completes
				// construction. These steps must run in this order, with the same descriptor and
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary string reference whether or not construction threw, so
				// repeated construction does not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_authorization);
				// Keeps the managed Context reachable until here, so its Java reference cannot be
				// released while the call is still using the raw handle.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Using this constructor from managed code raises warning XAOBS001. Its three
		/// collaborators are passed by handle, with null becoming Java null. None needs a temporary
		/// local reference, so the finally block only keeps the three wrappers alive.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register (".ctor", "(Lcom/belvitia/api/core/BraintreeClient;Lcom/belvitia/api/datacollector/MagnesInternalClient;Lcom/belvitia/api/core/UUIDHelper;)V", "")]
		public unsafe DataCollector (global::Com.Belvitia.Api.Core.BraintreeClient braintreeClient, global::Com.Belvitia.Api.Datacollector.MagnesInternalClient? magnesInternalClient, global::Com.Belvitia.Api.Core.UUIDHelper uuidHelper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (braintreeClient == null ? IntPtr.Zero : braintreeClient.Handle);
				__args [1] = new JniArgumentValue (magnesInternalClient == null ? IntPtr.Zero : magnesInternalClient.Handle);
				__args [2] = new JniArgumentValue (uuidHelper == null ? IntPtr.Zero : uuidHelper.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/belvitia/api/core/BraintreeClient;Lcom/belvitia/api/datacollector/MagnesInternalClient;Lcom/belvitia/api/core/UUIDHelper;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/belvitia/api/core/BraintreeClient;Lcom/belvitia/api/datacollector/MagnesInternalClient;Lcom/belvitia/api/core/UUIDHelper;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (braintreeClient);
				global::System.GC.KeepAlive (magnesInternalClient);
				global::System.GC.KeepAlive (uuidHelper);
			}
		}

		/// <summary>
		/// <para>Asynchronously collect device data.</para>
		/// </summary>
		/// <param name="context">The context</param>
		/// <param name="request">The <c>DataCollectorRequest</c> to send</param>
		/// <param name="callback">The <c>DataCollectorCallback</c> result handling</param>
		/// <java-name>collectDeviceData</java-name>
		[Register ("collectDeviceData", "(Landroid/content/Context;Lcom/belvitia/api/datacollector/DataCollectorRequest;Lcom/belvitia/api/datacollector/DataCollectorCallback;)V", "")]
		public unsafe void CollectDeviceData (global::Android.Content.Context context, global::Com.Belvitia.Api.Datacollector.DataCollectorRequest request, global::Com.Belvitia.Api.Datacollector.IDataCollectorCallback callback)
		{
			// The Java method returns void, so any result of the collection reaches the caller
			// only through callback.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : request.Handle);
				// The cast requires the callback object to derive from Java.Lang.Object. An
				// IDataCollectorCallback implementation that does not throws InvalidCastException
				// here, before any Java call is made.
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// A nonvirtual call goes straight to this class's Java method; the class is
				// sealed, so no managed override needs dispatching.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("collectDeviceData.(Landroid/content/Context;Lcom/belvitia/api/datacollector/DataCollectorRequest;Lcom/belvitia/api/datacollector/DataCollectorCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// <para>Synchronously get a client metadata ID (beacon) to be sent with every API request Should be run on a background thread because it does issue an HTTPS request.</para>
		/// </summary>
		/// <returns>device metadata ID to be sent with every API request</returns>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("getClientMetadataId", "(Landroid/content/Context;Lcom/belvitia/api/core/Configuration;Z)Ljava/lang/String;", "")]
		public unsafe global::System.String? GetClientMetadataId (global::Android.Content.Context context, global::Com.Belvitia.Api.Core.Configuration? configuration, bool hasUserLocationConsent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (configuration == null ? IntPtr.Zero : configuration.Handle);
				// The bool travels by value as a JNI boolean, Z in the descriptor, so it needs no
				// cleanup; only context and configuration are kept alive.
				__args [2] = new JniArgumentValue (hasUserLocationConsent);
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getClientMetadataId.(Landroid/content/Context;Lcom/belvitia/api/core/Configuration;Z)Ljava/lang/String;", this, __args);
				// Converts the returned Java string to a managed string and, through
				// TransferLocalRef, frees the Java local reference in the same step.
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (configuration);
			}
		}
		
		/// <summary>
		/// <para>Synchronously get a client metadata ID (beacon) to be sent with every API request Should be run on a background thread because it does issue an HTTPS request.</para>
		/// </summary>
		/// <returns>device metadata ID to be sent with every API request</returns>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("getClientMetadataId", "(Landroid/content/Context;Lcom/belvitia/api/datacollector/DataCollectorInternalRequest;Lcom/belvitia/api/core/Configuration;)Ljava/lang/String;", "")]
		public unsafe global::System.String? GetClientMetadataId (global::Android.Content.Context context, Com.Belvitia.Api.Datacollector.DataCollectorInternalRequest request, global::Com.Belvitia.Api.Core.Configuration? configuration)
		{
			// Differs from the overload above only in taking a DataCollectorInternalRequest, which
			// carries its own HasUserLocationConsent flag, in place of the bool. The two Java
			// methods share a name and are told apart only by their descriptors.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : request.Handle);
				__args [2] = new JniArgumentValue (configuration == null ? IntPtr.Zero : configuration.Handle);
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getClientMetadataId.(Landroid/content/Context;Lcom/belvitia/api/datacollector/DataCollectorInternalRequest;Lcom/belvitia/api/core/Configuration;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Marked with warning XAOBS001 like the other internal members. It passes only the context
		/// and returns the Java method's string result, converted to a managed string.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("getPayPalInstallationGUID", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe global::System.String GetPayPalInstallationGUID (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPayPalInstallationGUID.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("com/belvitia/api/datacollector/DataCollector$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A separate cache for the nested $Companion Java class; inside this nested type it
			/// hides the outer _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/datacollector/DataCollector$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Companion exposes no members and no public constructor, so instances appear only
			/// when Java hands one back through this wrapping constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
