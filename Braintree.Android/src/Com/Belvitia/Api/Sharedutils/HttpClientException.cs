/*
 * Wraps a Java exception class so it can be caught from .NET, with its member table, class handle
 * and threshold members working as in the other wrappers here.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace Com.Belvitia.Api.Sharedutils {
	[global::Android.Runtime.Register ("com/belvitia/api/sharedutils/HttpClientException", DoNotGenerateAcw=true)]
	public class HttpClientException : global::Java.Lang.Exception {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/sharedutils/HttpClientException", typeof (HttpClientException));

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
		/// Protected, so instances come only from subclasses or from the runtime wrapping an
		/// existing Java reference.
		/// </summary>
		protected HttpClientException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
