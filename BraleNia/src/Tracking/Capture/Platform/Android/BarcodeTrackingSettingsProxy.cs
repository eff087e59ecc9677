/*
 * Exposes a Java tracking-settings object through the managed settings interface. The upper
 * members adapt managed types: symbologies are mapped with ToNative and FromNative, property
 * values go through the native conversion helpers, and a Java Integer of -1 from getProperty is
 * read as a missing property. Each adapter then calls one of the lower members. Each of those
 * makes a single JNI call on the wrapped Java object through the shared peer-member table,
 * creating temporary Java references for strings and sets and freeing them in finally blocks.
 * Owner holds a BarcodeTrackingSettings assigned from outside; nothing in this class reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;
namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeTrackingSettingsProxy : Java.Lang.Object, IBarcodeTrackingSettings, IOwner<BarcodeTrackingSettings>
    {
        /// <summary>
        /// The property readers below treat a Java Integer with this value as "not found". A
        /// property whose real value is Integer -1 is therefore reported as missing too.
        /// </summary>
        static readonly int PropertyNotFound = -1;
        /// <summary>
        /// Resolves the Java settings class by its JNI name; every id in the calls below is looked
        /// up through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings", typeof(BarcodeTrackingSettingsProxy));
        public BarcodeTrackingSettings Owner { get; set; }
        public ICollection<Symbology> EnabledSymbologies
        {
            get
            {
                // Each Java symbology is mapped to its managed value. The mapping is lazy and runs
                // when the HashSet is filled.
                var enabledSymbologies = EnabledSymbologiesProxy.Select(s => s.FromNative());
                // Builds a new managed set on each read, so values that collapse to the same
                // managed value appear once. Editing the returned set does not change the Java
                // settings; EnableSymbology or EnableSymbologies does that.
                return new HashSet<Symbology>(enabledSymbologies);
            }
        }

        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // Maps the values to native ones and removes duplicates before the set is handed to
            // Java.
            var nativeSymbologies = symbologies.Select(s => s.ToNative()).ToHashSet();
            EnableSymbologiesProxy(nativeSymbologies);
        }

        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            EnableSymbologyProxy(symbology.ToNative(), enabled);
        }

        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            // Wraps the Java per-symbology settings object in the managed SymbologySettings type.
            return new SymbologySettings(GetSymbologySettingsProxy(symbology.ToNative()));
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType pair the Java class with this managed type for the
        /// binding runtime.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public object GetProperty(string name)
        {
            // Looks the property up through the Java getProperty call; the value comes back as a
            // Java object without conversion.
            var nativeValue = GetPropertyProxy(name);
            // Only an Integer equal to -1 counts as the missing marker here; a null result is
            // returned as null by the final return.
            if (nativeValue is Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound)
            {
                return null;
            }
        
            // Unlike GetProperty<T>, this returns the Java object as is, without converting it to
            // a managed type.
            return nativeValue;
        }
        
        public T GetProperty<T>(string name)
        {
            var nativeValue = GetPropertyProxy(name);
            // Both a null result and the -1 marker count as missing here, and either one throws
            // instead of returning a default.
            if (nativeValue == null || (nativeValue is Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound))
            {
                throw new ArgumentException("Property " + name + " not found.", nameof(name));
            }
        
            // There is no catch here, so any exception from the conversion reaches the caller.
            return nativeValue.ConvertFromNative<T>();
        }

        public void SetProperty(string name, object value)
        {
            // The managed value is turned into a Java object first, because the Java setProperty
            // accepts only Java objects.
            var nativeValue = value.ConvertToNative();
            SetPropertyProxy(name, nativeValue);
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // Assigned first so the out parameter holds default(T) when the property is missing.
            result = default(T);
            var nativeValue = GetPropertyProxy(name);
            if (nativeValue == null || (nativeValue is Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound))
            {
                return false;
            }
            
            // The return value is the conversion's own success flag, so false means either a
            // missing property or a failed conversion.
            return nativeValue.TryConvertFromNative(out result);
        }

        /// <summary>
        /// Wraps an existing Java settings object, such as those returned by CreateProxy and
        /// FromJson; transfer says who releases the reference.
        /// </summary>
        internal BarcodeTrackingSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/constructor[@name='BarcodeTrackingSettings' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe BarcodeTrackingSettingsProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists and is bound to this peer,
            // so a second one must not be created.
            if (Handle != IntPtr.Zero)
                return;
        
            const string __id = "()V";
            // Starts creating a Java instance for this object's runtime type, using the
            // no-argument constructor signature.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // The handle has to be set before FinishCreateInstance so that construction completes
            // on the same Java object this peer now holds. TransferLocalRef lets this peer take
            // over the local reference.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction of the Java instance bound above.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> EnabledSymbologiesProxy
        {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getEnabledSymbologies.()Ljava/util/Set;";

                // An abstract invocation dispatches virtually, so a Java subclass override of this
                // getter runs. The members below that use nonvirtual calls run this class's own
                // version instead.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // Wraps the returned Java set; EnabledSymbologies above copies it into a managed
                // set of managed values.
                return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.evsanix.datacapture.barcode.data.Symbology&gt;']]"
        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologiesProxy(global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> symbologies)
        {
            const string __id = "enableSymbologies.(Ljava/util/Set;)V";
        // Builds a Java Set from the managed collection as a local reference, which is deleted in
        // the finally block after the call.
        IntPtr native_symbologies = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_symbologies);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_symbologies);
                // Keeps the managed collection reachable until the call has returned.
                global::System.GC.KeepAlive(symbologies);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/method[@name='enableSymbology' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
        [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbologyProxy(global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology symbology, bool enabled)
        {
            const string __id = "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null symbology is passed as a null Java reference.
                __args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : ((global::Java.Lang.Object)symbology).Handle);
                __args[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the wrapper, and with it its handle, alive until Java has finished using
                // the argument.
                global::System.GC.KeepAlive(symbology);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/method[@name='forScenario' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingScenario']]"
        [global::System.Obsolete(@"deprecated")]
        [Register("forScenario", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingSettingsProxy? CreateProxy(global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario? scenario)
        {
            // A static factory on the Java class. It wraps the settings object Java returns for
            // the scenario as a proxy, and a null Java result yields null.
            const string __id = "forScenario.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null scenario is passed as a null Java reference.
                __args[0] = new JniArgumentValue(scenario == null ? IntPtr.Zero : ((global::Java.Lang.Object)scenario).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingSettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(scenario);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingSettingsProxy? FromJson(string? jsonData)
        {
            const string __id = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;";
        // The JSON text becomes a Java string local reference, which is freed in the finally
        // block; all parsing happens on the Java side.
        IntPtr native_jsonData = global::Android.Runtime.JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_jsonData);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Returns a separate settings object built from the JSON; UpdateFromJson applies
                // JSON to an existing instance instead.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingSettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_jsonData);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object? GetPropertyProxy(string name)
        {
            const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
        IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // A nonvirtual call, so the getProperty declared on this Java class runs even on a
                // subclass instance.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // Wrapped as a plain Java.Lang.Object; the typed readers above check it for the -1
                // marker and convert it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/method[@name='getSymbologySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology']]"
        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy GetSymbologySettingsProxy(global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology symbology)
        {
            const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : ((global::Java.Lang.Object)symbology).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // The result is wrapped as the Android symbology-settings proxy, which
                // GetSymbologySettings then wraps again in the managed type.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(symbology);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/method[@name='setArucoDictionary' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.ArucoDictionary']]"
        [Register("setArucoDictionary", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", "")]
        public unsafe void SetArucoDictionary(global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryProxy dictionary)
        {
            const string __id = "setArucoDictionary.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null dictionary is passed as a null Java reference.
                __args[0] = new JniArgumentValue(dictionary == null ? IntPtr.Zero : ((global::Java.Lang.Object)dictionary).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(dictionary);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy(string name, global::Java.Lang.Object? value)
        {
            const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
        IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                // The value is already a Java object, produced by ConvertToNative in SetProperty;
                // null is sent as a null reference.
                __args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both the name string and the value wrapper must outlive the call. The string
                // reference is freed only here, and KeepAlive holds the value until Java has
                // returned.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                global::System.GC.KeepAlive(value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSettings']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("updateFromJson", "(Ljava/lang/String;)V", "")]
        public unsafe void UpdateFromJson(string? jsonData)
        {
            const string __id = "updateFromJson.(Ljava/lang/String;)V";
        // Uses the same string handling as FromJson, but the call is void on this instance, so any
        // change lands on this existing Java object.
        IntPtr native_jsonData = global::Android.Runtime.JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_jsonData);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_jsonData);
            }
        }

    }
}
