/*
 * Exposes a Java barcode count settings object to managed code through JNI. The public managed
 * members convert managed Symbology values to and from the Android Symbology type with
 * ToNative/FromNative, and convert property values with ConvertToNative/ConvertFromNative, before
 * calling the JNI proxy members. Property lookups treat a Java Integer holding PropertyNotFound as
 * "absent". FilterSettings is wrapped once and then cached, while every other read goes to Java
 * each time. Most calls use InvokeAbstract* methods, but getProperty and setProperty are invoked
 * nonvirtually. The parameterless constructor creates a new Java instance, and the handle
 * constructor wraps an existing one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Filter.Capture;
using Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;
using BarcodeFilterSettings = Evsanix.DataCapture.Barcode.Filter.Capture.BarcodeFilterSettings;
using Symbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using SymbologySettings = Evsanix.DataCapture.Barcode.Capture.SymbologySettings;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;

/// <summary>
/// Binds this class to the named Java class. No Java-side wrapper class is produced for it.
/// </summary>
[Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings", DoNotGenerateAcw=true)]
internal sealed class BarcodeCountSettingsProxy : Java.Lang.Object, IBarcodeCountSettings, IOwner<BarcodeCountSettings>
{

    /// <summary>
    /// The property-name constants are tied to the Java static fields named in their Register
    /// attributes. They are meant as the name argument of GetProperty, SetProperty and
    /// TryGetProperty.
    /// </summary>
    [global::Android.Runtime.Register ("PROPERTY_TRIGGER_AUTO_FOCUS_DELAY")]
    public const string PropertyTriggerAutoFocusDelay = "trigger_auto_focus_delay";

    [global::Android.Runtime.Register ("PROPERTY_TRIGGER_AUTO_FOCUS_ON_SHUTTER")]
    public const string PropertyTriggerAutoFocusOnShutter = "trigger_auto_focus_on_shutter";

    [global::Android.Runtime.Register ("PROPERTY_USE_IMU_DATA")]
    public const string PropertyUseImuData = "use_imu_data";

    /// <summary>
    /// Default value for the auto-focus delay property, mirrored from the Java field of the same
    /// registered name.
    /// </summary>
    [global::Android.Runtime.Register ("TRIGGER_AUTO_FOCUS_DELAY_DEFAULT")]
    public const long TriggerAutoFocusDelayDefault = (long) 100L;

    [global::Android.Runtime.Register ("TRIGGER_AUTO_FOCUS_ON_SHUTTER_DEFAULT")]
    public const bool TriggerAutoFocusOnShutterDefault = (bool) true;

    /// <summary>
    /// getProperty signals a missing property by returning a Java Integer with this value. As a
    /// result, a property whose stored value really is Integer -1 also reads as missing.
    /// </summary>
    private static readonly int PropertyNotFound = -1;

    /// <summary>
    /// Initialised with null! and assigned from outside, so it must be set before use.
    /// </summary>
    public BarcodeCountSettings Owner { get; set; } = null!;

    /// <summary>
    /// Each read fetches the Java set, maps each element back with FromNative and copies the
    /// results into a new HashSet. Edits to the returned collection do not reach Java.
    /// </summary>
    public ICollection<Symbology> EnabledSymbologies
    {
        get
        {
            var symbologies = EnabledSymbologiesProxy.Select(s => s.FromNative());
            return new HashSet<Symbology>(symbologies);
        }
    }

    /// <summary>
    /// Lazy cache for the managed filter-settings wrapper. The first FilterSettings read calls
    /// getFilterSettings and stores the wrapper, and later reads return that same wrapper without
    /// another JNI call.
    /// </summary>
    private BarcodeFilterSettings? filterSettings;
    public BarcodeFilterSettings FilterSettings => 
        filterSettings ?? (filterSettings = new BarcodeFilterSettings(FilterSettingsProxy));

    /// <summary>
    /// Converts each symbology with ToNative and collects the results into a HashSet, so duplicates
    /// in the input collapse to one entry before the Java Set is built.
    /// </summary>
    public void EnableSymbologies(ICollection<Symbology> symbologies)
    {
        var set = symbologies.Select(s => s.ToNative()).ToHashSet();
        EnableSymbologiesProxy(set);
    }

    /// <summary>
    /// Maps to the Java setSymbologyEnabled method, after converting the symbology with ToNative.
    /// </summary>
    public void EnableSymbology(Symbology symbology, bool enabled)
        => EnableSymbologyProxy(symbology.ToNative(), enabled);

    /// <summary>
    /// Creates a new SymbologySettings wrapper around the Java settings object on every call.
    /// </summary>
    public SymbologySettings GetSymbologySettings(Symbology symbology)
        => new (GetSymbologySettingsProxy(symbology.ToNative()));

    /// <summary>
    /// Returns null both when Java returns null and when it returns the PropertyNotFound sentinel.
    /// Otherwise it returns the raw Java object without conversion. For example, Integer(-1) gives
    /// null, while Integer(5) gives that Java Integer.
    /// </summary>
    public object? GetProperty(string name)
    {
        var value = GetPropertyProxy(name);

        return value is Java.Lang.Integer i && i.IntValue() == PropertyNotFound ? null : value;
    }

    /// <summary>
    /// Unlike the untyped overload, a null Java value also counts as not found here. Both null and
    /// the sentinel throw ArgumentException naming the parameter, and any other value goes through
    /// ConvertFromNative&lt;T&gt;.
    /// </summary>
    public T GetProperty<T>(string name)
    {
        var value = GetPropertyProxy(name);
        if (value is not null && (value is not Java.Lang.Integer i || i.IntValue() != PropertyNotFound))
            return value.ConvertFromNative<T>();

        throw new ArgumentException("Property " + name + " not found.", nameof(name));
    }

    /// <summary>
    /// Converts the managed value with ConvertToNative and passes the resulting Java object to
    /// setProperty.
    /// </summary>
    public void SetProperty(string name, object? value)
    {
        var nativeValue = value.ConvertToNative();
        SetPropertyProxy(name, nativeValue);
    }

    /// <summary>
    /// The &amp;&amp; chain short-circuits: null, then the sentinel, then a failed conversion each
    /// give false. result starts as default and keeps that value when the check fails before
    /// conversion is reached.
    /// </summary>
    public bool TryGetProperty<T>(string name, out T? result)
    {
        result = default;
        var value = GetPropertyProxy(name);

        return value is not null && (value is not Java.Lang.Integer i || i.IntValue() != PropertyNotFound) && value.TryConvertFromNative(out result);
    }

    /// <summary>
    /// JNI class handle of the bound Java type.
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
    /// Method lookup table for this class. Each __id string below must match a method name and JNI
    /// signature on the bound Java class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings", typeof (BarcodeCountSettingsProxy));

    /// <summary>
    /// Wraps an existing Java reference. The transfer argument decides whether this peer owns the
    /// handle.
    /// </summary>
    internal BarcodeCountSettingsProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
    }

    /// <summary>
    /// Creates a new Java instance through its ()V constructor.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This code is not used as 'IProxy' is preserved.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:RequiresDynamicCode", Justification = "This code path is not used as the instance is only usable with an explicitly provided 'JniObjectReference'.")]
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe BarcodeCountSettingsProxy () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // If a handle is already set when the body runs, the Java object exists and no second one
        // is created.
        if (Handle != global::System.IntPtr.Zero)
            return;

        // The order of the three steps is required. StartCreateInstance allocates the Java object,
        // SetHandle attaches its local reference to this peer, and only then can
        // FinishCreateInstance run the constructor on this instance.
        var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    /// <summary>
    /// The boolean properties below each call their Java getter or setter through InvokeAbstract*,
    /// with one stackalloc argument for the setter. Nothing is stored on the managed side.
    /// </summary>
    public unsafe bool DisableModeWhenCaptureListCompleted
    {
    	[global::Android.Runtime.Register ("getDisableModeWhenCaptureListCompleted", "()Z", "")]
    	get {
    		const string __id = "getDisableModeWhenCaptureListCompleted.()Z";
    		bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
    		return __rm;
        }

    	[global::Android.Runtime.Register ("setDisableModeWhenCaptureListCompleted", "(Z)V", "")]
    	set {
    		const string __id = "setDisableModeWhenCaptureListCompleted.(Z)V";
    		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    		__args [0] = new JniArgumentValue (value);
    		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    	}
    }

    /// <summary>
    /// Reads and writes the Java unrecognized-barcode-detection flag directly, with no managed
    /// copy.
    /// </summary>
    public unsafe bool EnableUnrecognizedBarcodeDetection
    {
    	[global::Android.Runtime.Register ("getEnableUnrecognizedBarcodeDetection", "()Z", "")]
    	get {
    		const string __id = "getEnableUnrecognizedBarcodeDetection.()Z";
    		bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
    		return __rm;
        }

    	[global::Android.Runtime.Register ("setEnableUnrecognizedBarcodeDetection", "(Z)V", "")]
    	set {
    		const string __id = "setEnableUnrecognizedBarcodeDetection.(Z)V";
    		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    		__args [0] = new JniArgumentValue (value);
    		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    	}
    }

    /// <summary>
    /// Returns a JavaSet wrapper over the Java set. EnabledSymbologies copies it into managed
    /// values.
    /// </summary>
    [global::Android.Runtime.Register ("getEnabledSymbologies", "()Ljava/util/Set;", "")]
    public unsafe global::System.Collections.Generic.ICollection<Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> EnabledSymbologiesProxy
    {
    	get {
    		const string __id = "getEnabledSymbologies.()Ljava/util/Set;";
    		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
    		return global::Android.Runtime.JavaSet<Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Reads and writes the Java unique-barcodes flag directly.
    /// </summary>
    public unsafe bool ExpectsOnlyUniqueBarcodes
    {
    	[global::Android.Runtime.Register ("getExpectsOnlyUniqueBarcodes", "()Z", "")]
    	get {
    		const string __id = "getExpectsOnlyUniqueBarcodes.()Z";
    		bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
    		return __rm;
        }

    	[global::Android.Runtime.Register ("setExpectsOnlyUniqueBarcodes", "(Z)V", "")]
    	set {
    		const string __id = "setExpectsOnlyUniqueBarcodes.(Z)V";
    		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    		__args [0] = new JniArgumentValue (value);
    		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    	}
    }

    /// <summary>
    /// Typed as non-nullable, but GetObject would return null for a zero handle.
    /// </summary>
    [global::Android.Runtime.Register ("getFilterSettings", "()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;", "")]
    public unsafe global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.BarcodeFilterSettingsProxy FilterSettingsProxy
    {
    	get {
    		const string __id = "getFilterSettings.()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;";
    		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
    		return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.BarcodeFilterSettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Reads and writes the Java mapping flag directly.
    /// </summary>
    public unsafe bool MappingEnabled
    {
    	[global::Android.Runtime.Register ("getMappingEnabled", "()Z", "")]
    	get {
    		const string __id = "getMappingEnabled.()Z";
    		bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
    		return __rm;
        }

    	[global::Android.Runtime.Register ("setMappingEnabled", "(Z)V", "")]
    	set {
    		const string __id = "setMappingEnabled.(Z)V";
    		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    		__args [0] = new JniArgumentValue (value);
    		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    	}
    }

    /// <summary>
    /// ToLocalJniHandle builds a Java Set from the collection as a local reference. The finally
    /// block deletes that reference even if the call throws, and KeepAlive keeps the managed
    /// collection reachable until the Java call has returned.
    /// </summary>
    [global::Android.Runtime.Register ("enableSymbologies", "(Ljava/util/Set;)V", "")]
    public unsafe void EnableSymbologiesProxy (ICollection<Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> symbologies)
    {
        const string __id = "enableSymbologies.(Ljava/util/Set;)V";
    	var native_symbologies = global::Android.Runtime.JavaSet<Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.ToLocalJniHandle (symbologies);
    	try {
    		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    		__args [0] = new JniArgumentValue (native_symbologies);
    		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    	} finally {
            JNIEnv.DeleteLocalRef(native_symbologies);
            global::System.GC.KeepAlive (symbologies);
    	}
    }

    /// <summary>
    /// NewString creates a Java string as a local reference, which the finally block releases. The
    /// result is wrapped with GetObject, so a null Java return gives null.
    /// </summary>
    [global::Android.Runtime.Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
    public unsafe global::Java.Lang.Object? GetPropertyProxy (string name)
    {
        const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
    	var native_name = global::Android.Runtime.JNIEnv.NewString (name);
    	try {
    		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    		__args [0] = new JniArgumentValue (native_name);
    		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
    		return global::Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    	} finally {
    		JNIEnv.DeleteLocalRef (native_name);
    	}
    }

    /// <summary>
    /// A null symbology is sent as a zero handle, which Java receives as null. KeepAlive keeps the
    /// managed peer reachable until the call returns.
    /// </summary>
    [global::Android.Runtime.Register ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
    public unsafe global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy GetSymbologySettingsProxy (Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology symbology)
    {
        try {
            const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (symbology == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (symbology);
        }
    }

#pragma warning restore CA1422

    /// <summary>
    /// A null value is sent as a zero handle, meaning Java null. The name string's local reference
    /// is deleted in finally, and KeepAlive keeps the value's peer reachable during the call.
    /// </summary>
    [global::Android.Runtime.Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
    public unsafe void SetPropertyProxy (string name, global::Java.Lang.Object? value)
    {
        const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
    	var native_name = global::Android.Runtime.JNIEnv.NewString (name);
    	try {
    		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
    		__args [0] = new JniArgumentValue (native_name);
    		__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
    		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    	} finally {
    		JNIEnv.DeleteLocalRef (native_name);
            global::System.GC.KeepAlive (value);
    	}
    }

    /// <summary>
    /// The arguments are passed in the order the signature expects: symbology handle, or zero for
    /// null, first, then the boolean.
    /// </summary>
    [global::Android.Runtime.Register ("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
    public unsafe void EnableSymbologyProxy (Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology symbology, bool enabled)
    {
        try {
            const string __id = "setSymbologyEnabled.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (symbology == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
            __args [1] = new JniArgumentValue (enabled);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        } finally {
            global::System.GC.KeepAlive (symbology);
        }
    }

#pragma warning disable CA1422

    /// <summary>
    /// Binds the nested Java companion class. Apart from the runtime plumbing it only has a handle
    /// constructor, so it can wrap an existing Java object but cannot create one.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings$Companion", DoNotGenerateAcw=true)]
    internal sealed class Companion : Java.Lang.Object
    {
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
        /// Separate lookup table keyed by the companion's own Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings$Companion", typeof (Companion));

        internal Companion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    	{
    	}

    }
}
