// Stand-in for the Belvitia Android SDK's data collector module (Java package
// com.belvitia.api.datacollector): the peer types the Braintree.Android binding names but does not
// hold. Compiled into Braintree.Android. Their Java-side bodies are in BelvitiaJavaSide.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api.Datacollector
{
	[Register ("com/belvitia/api/datacollector/DataCollectorCallback", DoNotGenerateAcw = true)]
	public partial interface IDataCollectorCallback : IJavaObject, IJavaPeerable
	{
		[Register ("onDataCollectorResult", "(Lcom/belvitia/api/datacollector/DataCollectorResult;)V", "")]
		void OnDataCollectorResult (DataCollectorResult result);
	}

	/// <summary>Outcome of collecting device data: Success with the device data string, or Failure with the error.</summary>
	[Register ("com/belvitia/api/datacollector/DataCollectorResult", DoNotGenerateAcw = true)]
	public abstract partial class DataCollectorResult : global::Java.Lang.Object
	{
		protected DataCollectorResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/belvitia/api/datacollector/DataCollectorResult$Success", DoNotGenerateAcw = true)]
		public sealed partial class Success : DataCollectorResult
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/datacollector/DataCollectorResult$Success", typeof (Success));

			public override JniPeerMembers JniPeerMembers => _members;

			internal Success (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public unsafe string DeviceData {
				[Register ("getDeviceData", "()Ljava/lang/String;", "")]
				get {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeviceData.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		[Register ("com/belvitia/api/datacollector/DataCollectorResult$Failure", DoNotGenerateAcw = true)]
		public sealed partial class Failure : DataCollectorResult
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/datacollector/DataCollectorResult$Failure", typeof (Failure));

			public override JniPeerMembers JniPeerMembers => _members;

			internal Failure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public unsafe global::Java.Lang.Exception Error {
				[Register ("getError", "()Ljava/lang/Exception;", "")]
				get {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getError.()Ljava/lang/Exception;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}

	[Register ("com/belvitia/api/datacollector/MagnesInternalClient", DoNotGenerateAcw = true)]
	public partial class MagnesInternalClient : global::Java.Lang.Object
	{
		protected MagnesInternalClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
