/*
 * Wraps a Java request object that holds a location-consent flag, a string map of additional data,
 * an application GUID, a client metadata ID and a beacon-disable flag; DataCollector's second
 * GetClientMetadataId overload accepts it. The constructor turns the map and GUID into temporary
 * Java local references, creates the Java object, then deletes those references. Each property
 * getter and setter calls the matching Java accessor, so values are held on the Java side and
 * every read crosses JNI. Component1 to Component4 and Copy expose the Java class's positional
 * accessors and copy method. The type is marked as internal API, so any use raises warning
 * XAOBS001.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Belvitia.Api.Datacollector
{
	/// <summary>
	/// <para>Used to create a request for the <c>com.braintreepaybments.api.DataCollector</c> .</para>
	/// </summary>
	/// <java-name>com/belvitia/api/datacollector/DataCollectorInternalRequest</java-name>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/belvitia/api/datacollector/DataCollectorInternalRequest", DoNotGenerateAcw=true)]
	public sealed partial class DataCollectorInternalRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cache of the Java class and method IDs, shared by all instances. Each __id string below
		/// is a key of the form name.descriptor that is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/datacollector/DataCollectorInternalRequest", typeof (DataCollectorInternalRequest));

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
		/// Used by the runtime when a Java reference of this class, such as the one Copy returns,
		/// is wrapped. transfer says who owns the incoming reference.
		/// </summary>
		internal DataCollectorInternalRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>&lt;init&gt;</java-name>
		[Register (".ctor", "(ZLjava/util/HashMap;Ljava/lang/String;Z)V", "")]
		public unsafe DataCollectorInternalRequest (bool hasUserLocationConsent, global::System.Collections.Generic.IDictionary<string, string>? additionalData, string applicationGuid, bool isDisableBeacon) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, return so that a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed dictionary into a Java map local reference for the HashMap
			// parameter of the descriptor.
			IntPtr native_additionalData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
			// The GUID becomes a Java string local reference; the finally block releases it along
			// with the map reference.
			IntPtr native_applicationGuid = JNIEnv.NewString (applicationGuid);
			try {
				// Four slots in descriptor order, (ZLjava/util/HashMap;Ljava/lang/String;Z)V,
				// meaning boolean, HashMap, String, boolean. Swapping the two booleans would still
				// match the descriptor, so the slots must follow the parameter list exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (hasUserLocationConsent);
				__args [1] = new JniArgumentValue (native_additionalData);
				__args [2] = new JniArgumentValue (native_applicationGuid);
				__args [3] = new JniArgumentValue (isDisableBeacon);
				// Start, SetHandle and Finish must run in this order with the same descriptor;
				// SetHandle makes this peer the owner of the new Java object's reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/util/HashMap;Ljava/lang/String;Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/util/HashMap;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Deletes both temporary references even if construction throws. applicationGuid
				// needs no KeepAlive because it is a managed string that was turned into a
				// separate Java string, not a peer.
				JNIEnv.DeleteLocalRef (native_additionalData);
				JNIEnv.DeleteLocalRef (native_applicationGuid);
				// Keeps the dictionary reachable until the Java call is done with the handle
				// derived from it.
				global::System.GC.KeepAlive (additionalData);
			}
		}

		/// <summary>
		/// Each read calls the Java getter and wraps the returned HashMap reference, taking
		/// ownership of it.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, string> AdditionalData {
			[Register ("getAdditionalData", "()Ljava/util/HashMap;", "")]
			get {
				const string __id = "getAdditionalData.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAdditionalData", "(Ljava/util/HashMap;)V", "")]
			set {
				const string __id = "setAdditionalData.(Ljava/util/HashMap;)V";
				// The assigned dictionary becomes a Java map local reference for the Java setter.
				// That reference is deleted afterwards, even if the call throws.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Both accessors call Java. The setter creates a temporary Java string for each assignment
		/// and deletes it after the call.
		/// </summary>
		public unsafe string ApplicationGuid {
			[Register ("getApplicationGuid", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApplicationGuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationGuid", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setApplicationGuid.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Not among the constructor or Copy parameters, so within this type it can be changed only
		/// through this property's Java setter.
		/// </summary>
		public unsafe string ClientMetadataId {
			[Register ("getClientMetadataId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getClientMetadataId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClientMetadataId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setClientMetadataId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java getter uses the boolean accessor name isDisableBeacon, while the setter is
		/// setDisableBeacon. Booleans pass by value, so neither accessor needs try/finally cleanup.
		/// </summary>
		public unsafe bool DisableBeacon {
			[Register ("isDisableBeacon", "()Z", "")]
			get {
				const string __id = "isDisableBeacon.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDisableBeacon", "(Z)V", "")]
			set {
				const string __id = "setDisableBeacon.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Only a getter is bound, so changing the flag means building a new request through the
		/// constructor or Copy.
		/// </summary>
		public unsafe bool HasUserLocationConsent {
			[Register ("getHasUserLocationConsent", "()Z", "")]
			get {
				const string __id = "getHasUserLocationConsent.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.datacollector']/class[@name='DataCollectorInternalRequest']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			// Component1 to Component4 return a boolean, a map, a string and a boolean, the same
			// type order as the constructor parameters; each is a separate JNI call on every use.
			const string __id = "component1.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.datacollector']/class[@name='DataCollectorInternalRequest']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/HashMap;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? Component2 ()
		{
			const string __id = "component2.()Ljava/util/HashMap;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned HashMap reference and takes ownership of it.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.datacollector']/class[@name='DataCollectorInternalRequest']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.datacollector']/class[@name='DataCollectorInternalRequest']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Z", "")]
		public unsafe bool Component4 ()
		{
			const string __id = "component4.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.datacollector']/class[@name='DataCollectorInternalRequest']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.HashMap'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("copy", "(ZLjava/util/HashMap;Ljava/lang/String;Z)Lcom/belvitia/api/datacollector/DataCollectorInternalRequest;", "")]
		public unsafe global::Com.Belvitia.Api.Datacollector.DataCollectorInternalRequest? Copy (bool hasUserLocationConsent, global::System.Collections.Generic.IDictionary<string, string>? additionalData, string? applicationGuid, bool isDisableBeacon)
		{
			// Calls the Java copy method with the four values, converted exactly as the
			// constructor converts them. The returned Java object is wrapped as a
			// DataCollectorInternalRequest, and the return type allows null.
			const string __id = "copy.(ZLjava/util/HashMap;Ljava/lang/String;Z)Lcom/belvitia/api/datacollector/DataCollectorInternalRequest;";
			IntPtr native_additionalData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
			IntPtr native_applicationGuid = JNIEnv.NewString (applicationGuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (hasUserLocationConsent);
				__args [1] = new JniArgumentValue (native_additionalData);
				__args [2] = new JniArgumentValue (native_applicationGuid);
				__args [3] = new JniArgumentValue (isDisableBeacon);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes ownership of the returned local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Datacollector.DataCollectorInternalRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary map and string references whether or not the copy call
				// throws.
				JNIEnv.DeleteLocalRef (native_additionalData);
				JNIEnv.DeleteLocalRef (native_applicationGuid);
				global::System.GC.KeepAlive (additionalData);
			}
		}

		[global::Android.Runtime.Register ("com/belvitia/api/datacollector/DataCollectorInternalRequest$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A separate cache for the nested $Companion Java class, hiding the outer _members
			/// inside this type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/datacollector/DataCollectorInternalRequest$Companion", typeof (Companion));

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
			/// Companion has no members or public constructor, so an instance can only come from
			/// Java through this wrapping constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
