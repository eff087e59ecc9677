/*
 * Android binding for a spatial grid of counted barcodes, addressed by row and column. The public
 * methods call the JNI-bound Proxy methods and wrap each returned BarcodeProxy or
 * Coordinate2dProxy in a new managed Barcode or Coordinate2d. A null proxy stays null instead of
 * being wrapped. CoordinatesForBarcode goes the other way: it unwraps a managed Barcode to its
 * proxy before the call. Owner links back to the managed BarcodeSpatialGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android
{
	[Register ("com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid", DoNotGenerateAcw=true)]
	internal sealed class BarcodeSpatialGridProxy : 
		Java.Lang.Object,
		IBarcodeSpatialGrid,
		IOwner<BarcodeSpatialGrid>
	{
		public BarcodeSpatialGrid Owner { get; set; }


		public Barcode.Data.Barcode BarcodeAt(int row, int column)
		{
			var barcodeProxy = BarcodeAtProxy(row, column);
			// A null proxy is returned as null, so callers must check the result before using it.
			return barcodeProxy == null ? null : new Barcode.Data.Barcode(barcodeProxy);
		}

        /// <summary>
        /// Columns and Rows make a JNI call on every use; nothing is cached here.
        /// </summary>
        public int Columns() => ColumnsProxy();

        public int Rows() => RowsProxy();

        public IList<Barcode.Data.Barcode> Column(int index)
        {
            var barcodeProxies = ColumnProxy(index);
            // One entry is kept per Java element, nulls included, so positions still line up with
            // grid rows. For example, a Java column [A, null, B] becomes [Barcode(A), null,
            // Barcode(B)].
            return barcodeProxies
                .Select(barcodeProxy => barcodeProxy == null
                    ? null
                    : new Barcode.Data.Barcode(barcodeProxy))
                .ToList();
        }

        public IList<Barcode.Data.Barcode> Row(int index)
        {
            // Same mapping as Column, with the same null handling, but along a row.
            var barcodeProxies = RowProxy(index);
            return barcodeProxies
                .Select(barcodeProxy => barcodeProxy == null
                    ? null
                    : new Barcode.Data.Barcode(barcodeProxy))
                .ToList();
        }

        public IList<Coordinate2d> CoordinatesForBarcode(Barcode.Data.Barcode barcode)
        {
            // The cast needs the Barcode to be backed by a BarcodeProxy. A null barcode throws
            // when Implementation is read, before any JNI call.
            var coordinates = CoordinatesForBarcodeProxy((BarcodeProxy)barcode.Implementation);
            return coordinates
                .Select((Coordinate2dProxy coordinateProxy) => new Coordinate2d(coordinateProxy))
                .ToList();
        }

		/// <summary>
		/// JNI lookups for the bound grid class, shared by every bound method and by the threshold
		/// overrides.
		/// </summary>
		private static readonly JniPeerMembers _members =
			new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid", typeof(BarcodeSpatialGridProxy));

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
		/// Runtime constructor for wrapping an existing Java grid reference; transfer decides
		/// handle ownership.
		/// </summary>
		internal BarcodeSpatialGridProxy(nint javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register ("barcodeAt", "(II)Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
		public unsafe BarcodeProxy BarcodeAtProxy(int row, int column)
		{
			// Arguments go to Java in this order, row first and then column, matching the (II)
			// signature.
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(row);
			args[1] = new JniArgumentValue(column);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(
				"barcodeAt.(II)Lcom/evsanix/datacapture/barcode/data/Barcode;", this, args);
			// GetObject returns null for a null handle, which is what lets BarcodeAt pass empty
			// results through as null.
			return GetObject<BarcodeProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("column", "(I)Ljava/util/List;", "")]
		public unsafe IList<BarcodeProxy> ColumnProxy(int index)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(index);
			// column and row use nonvirtual invocation, bound to the grid class's own method.
			// barcodeAt, columns, rows and coordinatesForBarcode use abstract invocation.
			var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
				"column.(I)Ljava/util/List;", this, args);
			return JavaList<BarcodeProxy>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("columns", "()I", "")]
		public unsafe int ColumnsProxy()
		{
			// An int result carries no reference, so there is nothing to release.
			return _members.InstanceMethods.InvokeAbstractInt32Method("columns.()I", this, null);
		}

		[Register ("coordinatesForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Ljava/util/List;", "")]
		public unsafe IList<Coordinate2dProxy> CoordinatesForBarcodeProxy(BarcodeProxy barcode)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null proxy reaches Java as a null reference.
				args[0] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod(
					"coordinatesForBarcode.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Ljava/util/List;", this, args);
				return JavaList<Coordinate2dProxy>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps the proxy alive until Java has used its raw handle, even if the call
				// throws.
				GC.KeepAlive(barcode);
			}
		}

		[Register ("row", "(I)Ljava/util/List;", "")]
		public unsafe IList<BarcodeProxy> RowProxy(int index)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(index);
			var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
				"row.(I)Ljava/util/List;", this, args);
			// FromJniHandle takes ownership of the returned local reference, as in ColumnProxy.
			return JavaList<BarcodeProxy>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("rows", "()I", "")]
		public unsafe int RowsProxy()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method("rows.()I", this, null);
		}

		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson()
		{
			// Returns the grid's JSON text. GetString releases the local string reference after
			// converting it.
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod("toJson.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}
    }
}
