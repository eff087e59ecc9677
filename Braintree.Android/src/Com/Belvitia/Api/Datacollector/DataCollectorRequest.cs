/*
 * Wraps a Java request carrying a location-consent flag and an optional risk correlation ID;
 * DataCollector.CollectDeviceData takes this type. Each constructor creates the Java object
 * through JNI using a descriptor that names its parameters, and each property or method reads back
 * through a nonvirtual Java call, so values are held only on the Java side. Both properties are
 * read-only, so a different value requires a new instance from a constructor or Copy.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Belvitia.Api.Datacollector
{
	/// <summary>
	/// <para>Used to create a request for the [DataCollector].</para>
	/// </summary>
	/// <java-name>com/belvitia/api/datacollector/DataCollectorRequest</java-name>
	[global::Android.Runtime.Register ("com/belvitia/api/datacollector/DataCollectorRequest", DoNotGenerateAcw=true)]
	public sealed partial class DataCollectorRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cache of the Java class and method IDs, shared by all instances and used by every call
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/datacollector/DataCollectorRequest", typeof (DataCollectorRequest));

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
		/// Used by the runtime to wrap an existing Java reference of this class, such as the one
		/// Copy returns. transfer says who owns that reference.
		/// </summary>
		internal DataCollectorRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Construct an instance of `DataCollectorRequest`.</para>
		/// </summary>
		/// <param name="hasUserLocationConsent">whether the user has consented to location</param>
		/// <java-name>&lt;init&gt;</java-name>
		[Register (".ctor", "(Z)V", "")]
		public unsafe DataCollectorRequest (bool hasUserLocationConsent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, return so that a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Only a boolean is passed, by value, so no local reference is created and this
			// constructor needs no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hasUserLocationConsent);
			// The descriptor (Z)V selects the one-boolean Java constructor. Start, SetHandle and
			// Finish must run in this order with that same descriptor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		/// <summary>
		/// <para>Construct an instance of `DataCollectorRequest`.</para>
		/// </summary>
		/// <param name="hasUserLocationConsent">whether the user has consented to location</param>
		/// <param name="riskCorrelationId">for Braintree Fraud Tools correlation, see https://articles.belvitia.com/control-panel/fraud-management-suite#logging-additional-transaction-data</param>
		/// <java-name>&lt;init&gt;</java-name>
		[Register (".ctor", "(ZLjava/lang/String;)V", "")]
		public unsafe DataCollectorRequest (bool hasUserLocationConsent, string? riskCorrelationId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The descriptor (ZLjava/lang/String;)V selects the Java constructor that also takes
			// the string. Its temporary reference is deleted in the finally block even if
			// construction throws.
			IntPtr native_riskCorrelationId = JNIEnv.NewString (riskCorrelationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (hasUserLocationConsent);
				__args [1] = new JniArgumentValue (native_riskCorrelationId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_riskCorrelationId);
			}
		}

		/// <summary>
		/// Read-only; each access is a JNI call to the Java getter.
		/// </summary>
		public unsafe bool HasUserLocationConsent {
			[Register ("getHasUserLocationConsent", "()Z", "")]
			get {
				const string __id = "getHasUserLocationConsent.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only; each access calls the Java getter and converts the returned string, freeing
		/// its local reference.
		/// </summary>
		public unsafe string RiskCorrelationId {
			[Register ("getRiskCorrelationId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRiskCorrelationId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.datacollector']/class[@name='DataCollectorRequest']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			// Component1 and Component2 return the boolean and the string in constructor order,
			// each through its own JNI call.
			const string __id = "component1.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.datacollector']/class[@name='DataCollectorRequest']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.datacollector']/class[@name='DataCollectorRequest']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(ZLjava/lang/String;)Lcom/belvitia/api/datacollector/DataCollectorRequest;", "")]
		public unsafe global::Com.Belvitia.Api.Datacollector.DataCollectorRequest? Copy (bool hasUserLocationConsent, string? riskCorrelationId)
		{
			// Converts the string the same way as the two-argument constructor, then wraps the
			// Java object the copy method returns and takes ownership of its reference; the return
			// type allows null.
			const string __id = "copy.(ZLjava/lang/String;)Lcom/belvitia/api/datacollector/DataCollectorRequest;";
			IntPtr native_riskCorrelationId = JNIEnv.NewString (riskCorrelationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (hasUserLocationConsent);
				__args [1] = new JniArgumentValue (native_riskCorrelationId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Datacollector.DataCollectorRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string reference whether or not the copy call throws.
				JNIEnv.DeleteLocalRef (native_riskCorrelationId);
			}
		}
	}
}
