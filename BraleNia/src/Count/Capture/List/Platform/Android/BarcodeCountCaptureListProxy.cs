/*
 * Android binding for the capture-list class. The managed CreateProxy overload wraps the listener
 * in a redirector, unwraps each TargetBarcode to its TargetBarcodeProxy, and calls the bound
 * static create method through JNI. _members holds the JNI class and method lookups for the bound
 * Java class and backs the threshold overrides. The returned Java object comes back as a proxy,
 * whose Owner is set afterwards by BarcodeCountCaptureList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android
{
	[Register ("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList", DoNotGenerateAcw=true)]
	internal sealed class BarcodeCountCaptureListProxy : 
		Java.Lang.Object,
		IBarcodeCountCaptureList,
		IOwner<BarcodeCountCaptureList>
	{
		public BarcodeCountCaptureList Owner { get; set; }

		public static BarcodeCountCaptureListProxy CreateProxy(
        IBarcodeCountCaptureListListener listener, IList<TargetBarcode> targetBarcodes)
			{
			// The cast needs each TargetBarcode to be backed by a TargetBarcodeProxy, otherwise it
			// throws InvalidCastException. A null element throws when its Implementation is read.
			// A null listener throws in the redirector constructor before any JNI call.
			var proxy = CreateProxy(
            new BarcodeCountCaptureListListenerRedirector(listener),
            targetBarcodes
                .Select(tb => (TargetBarcodeProxy) tb.Implementation)
                .ToList());
		    return proxy;
    }

		private static readonly JniPeerMembers _members =
			new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList", typeof(BarcodeCountCaptureListProxy));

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
		/// Used when wrapping an existing Java reference; transfer tells the base class whether
		/// this wrapper takes over that handle.
		/// </summary>
		internal BarcodeCountCaptureListProxy(nint javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register ("_session", "()Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;", "")]
		public unsafe BarcodeCountCaptureListSessionProxy _session()
		{
			// Nonvirtual call to the bound _session method. Ownership of the returned local
			// reference passes to GetObject.
			var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
				"_session.()Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;", this, null);
			return GetObject<BarcodeCountCaptureListSessionProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("create", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener;Ljava/util/List;)Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;", "")]
		public static unsafe BarcodeCountCaptureListProxy CreateProxy(
			IBarcodeCountCaptureListListenerProxy listener, IList<TargetBarcodeProxy> targetBarcodes)
		{
			// Copies the managed list into a new Java list and returns a local reference owned by
			// this method, which is why finally deletes it.
			nint targetBarcodesHandle = JavaList<TargetBarcodeProxy>.ToLocalJniHandle(targetBarcodes);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// A null listener reaches Java as a null reference instead of throwing here.
				args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				args[1] = new JniArgumentValue(targetBarcodesHandle);
				var result = _members.StaticMethods.InvokeObjectMethod(
					"create.(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener;Ljava/util/List;)Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;", args);
				// GetObject takes over the returned local reference, so that reference is not
				// deleted here.
				return GetObject<BarcodeCountCaptureListProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Runs even when the JNI call throws, so the temporary Java list reference is
				// always released.
				JNIEnv.DeleteLocalRef(targetBarcodesHandle);
				// Only raw handles went into args, so these keep the managed listener and list
				// reachable until the call has returned.
				GC.KeepAlive(listener);
				GC.KeepAlive(targetBarcodes);
			}
		}
    }
}
