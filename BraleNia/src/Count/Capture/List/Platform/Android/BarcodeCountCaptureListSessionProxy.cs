/*
 * Android binding for a capture-list session. The Proxy-suffixed getters call the bound Java
 * getters through JNI and return lists of proxies. The public properties map each proxy into a new
 * managed TrackedBarcode, TargetBarcode or Barcode. Nothing is cached: each read of a public
 * property makes a JNI call, copies the result into a managed List and builds fresh wrappers.
 * Owner is set by the BarcodeCountCaptureListSession that wraps this proxy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android
{
	[Register ("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession", DoNotGenerateAcw=true)]
	internal sealed class BarcodeCountCaptureListSessionProxy : 
		Java.Lang.Object,
		IBarcodeCountCaptureListSession,
		IOwner<BarcodeCountCaptureListSession>
	{
		public BarcodeCountCaptureListSession Owner { get; set; }


		/// <summary>
		/// Each read returns a new list of new TrackedBarcode objects, so wrappers from two reads
		/// are never the same references.
		/// </summary>
		public IList<TrackedBarcode> CorrectBarcodes => CorrectBarcodesProxy
            .Select(proxy => new TrackedBarcode(proxy))
            .ToList();

        public IList<TrackedBarcode> WrongBarcodes => WrongBarcodesProxy
            .Select(proxy => new TrackedBarcode(proxy))
            .ToList();

        /// <summary>
        /// Missing targets use the TargetBarcode constructor that takes an existing implementation,
        /// so no new Java target is created. That constructor also sets each proxy's Owner to the
        /// new wrapper.
        /// </summary>
        public IList<TargetBarcode> MissingBarcodes => MissingBarcodesProxy
            .Select(proxy => new TargetBarcode(proxy))
            .ToList();

        public IList<Barcode.Data.Barcode> AdditionalBarcodes => AdditionalBarcodesProxy
            .Select(proxy => new Barcode.Data.Barcode(proxy))
            .ToList();

		/// <summary>
		/// JNI lookups for the bound session class, shared by every getter and by the threshold
		/// overrides.
		/// </summary>
		private static readonly JniPeerMembers _members =
			new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession", typeof(BarcodeCountCaptureListSessionProxy));

		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Runtime constructor for wrapping an existing Java session reference; transfer decides
		/// handle ownership.
		/// </summary>
		internal BarcodeCountCaptureListSessionProxy(nint javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public unsafe IList<BarcodeProxy> AdditionalBarcodesProxy
		{
			[Register ("getAdditionalBarcodes", "()Ljava/util/List;", "")]
			get
			{
				// Abstract-method invocation, so Java dispatches to whatever subclass backs this
				// session.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getAdditionalBarcodes.()Ljava/util/List;", this, null);
				// FromJniHandle takes ownership of the returned local reference, so it is not
				// deleted here.
				return JavaList<BarcodeProxy>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe IList<TrackedBarcodeProxy> CorrectBarcodesProxy
		{
			[Register ("getCorrectBarcodes", "()Ljava/util/List;", "")]
			get
			{
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getCorrectBarcodes.()Ljava/util/List;", this, null);
				return JavaList<TrackedBarcodeProxy>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe IList<TargetBarcodeProxy> MissingBarcodesProxy
		{
			[Register ("getMissingBarcodes", "()Ljava/util/List;", "")]
			get
			{
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getMissingBarcodes.()Ljava/util/List;", this, null);
				return JavaList<TargetBarcodeProxy>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe IList<TrackedBarcodeProxy> WrongBarcodesProxy
		{
			[Register ("getWrongBarcodes", "()Ljava/util/List;", "")]
			get
			{
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getWrongBarcodes.()Ljava/util/List;", this, null);
				return JavaList<TrackedBarcodeProxy>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the session's JSON text from Java.
		/// </summary>
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson()
		{
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod("toJson.()Ljava/lang/String;", this, null);
			// GetString converts the Java string and releases the local reference because of
			// TransferLocalRef.
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}
    }
}
