/*
 * Exposes a Java-side barcode count session to managed code through JNI. The managed members
 * (RecognizedBarcodes, AdditionalBarcodes, GetSpatialMap) call the JNI-backed proxy members below
 * and wrap each returned Java peer in a managed type: TrackedBarcode, Barcode or
 * BarcodeSpatialGrid. Each proxy member finds its Java method through the static _members table,
 * using a "name.signature" key, and invokes it nonvirtually on this instance. Nothing is cached,
 * so every read makes a new JNI call and builds new wrapper objects. Owner links back to the
 * managed session and is assigned from outside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using BarcodeSpatialGrid = Evsanix.DataCapture.Barcode.Count.Capture.Map.BarcodeSpatialGrid;
using TrackedBarcode = Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode;
using TrackedBarcodeProxy = Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;

/// <summary>
/// Binds this class to the named Java class. DoNotGenerateAcw means no Java-side wrapper class is
/// produced, so instances only ever wrap existing Java objects.
/// </summary>
[Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSession", DoNotGenerateAcw=true)]
internal sealed class BarcodeCountSessionProxy : Java.Lang.Object, IBarcodeCountSession, IOwner<BarcodeCountSession>
{
    /// <summary>
    /// Starts as null behind the null-forgiving operator, so it must be assigned before anything
    /// reads it.
    /// </summary>
    public BarcodeCountSession Owner { get; set; } = null!;

    /// <summary>
    /// Each read calls getRecognizedBarcodes and unboxes each Java Integer key with IntValue(). It
    /// then wraps each value in a new TrackedBarcode, so the dictionary is a snapshot that is
    /// detached from the Java map.
    /// </summary>
    public IDictionary<int, TrackedBarcode> RecognizedBarcodes =>
        RecognizedBarcodesProxy.ToDictionary(i => i.Key.IntValue(), i => new TrackedBarcode(i.Value));

    /// <summary>
    /// Builds a new managed List on every read. Adding to it or removing from it never changes the
    /// Java session.
    /// </summary>
    public IList<Evsanix.DataCapture.Barcode.Data.Barcode> AdditionalBarcodes =>
        AdditionalBarcodesProxy.Select(i => new Evsanix.DataCapture.Barcode.Data.Barcode(i)).ToList();

    /// <summary>
    /// The property pattern `is { } proxy` yields null when Java returned no grid, instead of
    /// wrapping a null peer.
    /// </summary>
    public BarcodeSpatialGrid? GetSpatialMap()
    {
        return SpatialMapProxy is { } proxy ? new BarcodeSpatialGrid(proxy) : null;
    }

    /// <summary>
    /// The two counts go unchanged to the (II) Java overload. For example, GetSpatialMap(3, 4)
    /// sends rows = 3 and columns = 4, and a null Java result again becomes null.
    /// </summary>
    public BarcodeSpatialGrid? GetSpatialMap(int expectedNumberOfRows, int expectedNumberOfColumns)
    {
        return GetSpatialMapProxy(expectedNumberOfRows, expectedNumberOfColumns) is { } proxy ?
            new BarcodeSpatialGrid(proxy) :
            null;
    }

    /// <summary>
    /// JNI class handle of the bound Java type, taken from the shared _members table.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This code path is not used when the runtime is linking framework and user source code together.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:RequiresDynamicCode", Justification = "The codepath is prevented in the Xamarin.Android linker by the preserveJniMarshalMethods property.")]
    internal static nint class_ref {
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
    protected override nint ThresholdClass {
        get {
            return _members.JniPeerType.PeerReference.Handle;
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
    /// One table per class, keyed by the Java class name. Every __id string below must match a real
    /// method name and JNI signature on that class, or the lookup fails at call time.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSession", typeof (BarcodeCountSessionProxy));

    /// <summary>
    /// Used when the runtime wraps an existing Java reference. The transfer argument decides
    /// whether this peer takes ownership of the handle.
    /// </summary>
    internal BarcodeCountSessionProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

    /// <summary>
    /// Returns a JavaList over the Java list. TransferLocalRef hands the local reference to that
    /// wrapper, so the caller does not release it.
    /// </summary>
    [global::Android.Runtime.Register ("getAdditionalBarcodes", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<BarcodeProxy> AdditionalBarcodesProxy
    {
    	get {
    		const string __id = "getAdditionalBarcodes.()Ljava/util/List;";
    		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
    		return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// The Java long ("J" in the signature) is returned as is, with no conversion.
    /// </summary>
    [global::Android.Runtime.Register ("getFrameSequenceId", "()J", "")]
    public unsafe long FrameSequenceId
    {
    	get {
    		const string __id = "getFrameSequenceId.()J";
    		long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
    		return __rm;
        }
    }

    /// <summary>
    /// Wraps the Java map so that it can be read through IDictionary. Keys stay as Java Integer
    /// objects until RecognizedBarcodes unboxes them.
    /// </summary>
    [global::Android.Runtime.Register ("getRecognizedBarcodes", "()Ljava/util/Map;", "")]
    public unsafe global::System.Collections.Generic.IDictionary<Java.Lang.Integer, TrackedBarcodeProxy>? RecognizedBarcodesProxy
    {
    	get {
    		const string __id = "getRecognizedBarcodes.()Ljava/util/Map;";
    		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
    		return global::Android.Runtime.JavaDictionary<Java.Lang.Integer, Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// GetObject returns null for a zero handle, which is what makes this property nullable.
    /// </summary>
    [global::Android.Runtime.Register ("getSpatialMap", "()Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;", "")]
    public unsafe global::Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android.BarcodeSpatialGridProxy? SpatialMapProxy
    {
    	get {
    		const string __id = "getSpatialMap.()Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;";
    		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
    		return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android.BarcodeSpatialGridProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// The order of the stackalloc arguments must match the (II) signature: rows goes first, then
    /// columns.
    /// </summary>
    [global::Android.Runtime.Register ("getSpatialMap", "(II)Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;", "")]
    public unsafe global::Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android.BarcodeSpatialGridProxy? GetSpatialMapProxy (int expectedNumberOfRows, int expectedNumberOfColumns)
    {
        const string __id = "getSpatialMap.(II)Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;";
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (expectedNumberOfRows);
        __args [1] = new JniArgumentValue (expectedNumberOfColumns);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android.BarcodeSpatialGridProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Returns the Java list of integer identifiers from get_removedRecognizedBarcodes, wrapped
    /// without copying the elements into managed memory.
    /// </summary>
    [global::Android.Runtime.Register ("get_removedRecognizedBarcodes", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<Java.Lang.Integer> Get_removedRecognizedBarcodes ()
    {
        const string __id = "get_removedRecognizedBarcodes.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [global::Android.Runtime.Register ("reset", "()V", "")]
    public unsafe void Reset ()
    {
        const string __id = "reset.()V";
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
    }

    /// <summary>
    /// GetString turns the returned Java string into a managed string and takes over its local
    /// reference. A null Java string gives null.
    /// </summary>
    [global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
    public unsafe string? ToJson ()
    {
        const string __id = "toJson.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

}
