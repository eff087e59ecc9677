/*
 * Wraps a Java BarcodeFindSettings object for managed callers. The public members turn managed
 * symbologies and property values into their native forms, then call the JNI-bound proxy members,
 * which reach the Java methods through the shared peer-member table. Results come back the same
 * way: symbologies through FromNative, property values through AndroidTypeConversion, and nested
 * settings inside new managed wrappers. The property readers treat a returned Java Integer equal
 * to -1 as a missing property. Java local references made for arguments are deleted in finally
 * blocks, and GC.KeepAlive holds managed argument wrappers until each Java call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using HashSet = System.Collections.Generic.HashSet<Evsanix.DataCapture.Barcode.Data.Symbology>;
using NativeSymbology = Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology;
using Symbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFindSettingsProxy : Java.Lang.Object, IBarcodeFindSettings, IOwner<BarcodeFindSettings>
    {
        /// <summary>
        /// The property readers compare a returned Java Integer against this value to detect a
        /// missing property, so a real property whose value is the integer -1 also reads as
        /// missing.
        /// </summary>
        private static readonly int PropertyNotFound = -1;

        /// <summary>
        /// Peer-member table bound to the Java class; every JNI call below resolves its method
        /// through it, and class_ref and the threshold overrides read its class handle.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings", typeof(BarcodeFindSettingsProxy));

        public BarcodeFindSettings? Owner { get; set; }

        /// <summary>
        /// A new managed set is built on every read, so changing the returned collection does not
        /// change the Java settings.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies =>
            new HashSet(EnabledSymbologiesProxy.Select(s => s.FromNative()));

        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // Building a set drops duplicates after conversion, matching the java.util.Set the
            // Java method takes.
            var symbologyList = new HashSet<Barcode.Data.Platform.Android.Symbology>(symbologies.Select(s => s.ToNative()));
            EnableSymbologiesProxy(symbologyList);
        }

        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            SetSymbologyEnabledProxy(symbology.ToNative(), enabled);
        }

        /// <summary>
        /// Each call creates a new managed wrapper around the Java SymbologySettings returned for
        /// that symbology.
        /// </summary>
        public SymbologySettings GetSymbologySettings(Symbology symbology) =>
            new(GetSymbologySettingsProxy(symbology.ToNative()));

        public void SetProperty(string name, object? value)
        {
            // The value is converted to a Java object first; if the conversion yields null,
            // SetPropertyProxy passes a Java null.
            var nativeValue = AndroidTypeConversion.ConvertToNative(value);
            SetPropertyProxy(name, nativeValue);
        }

        public object? GetProperty(string name)
        {
            var nativeValue = GetPropertyProxy(name);
            // Returns the raw Java object without converting it: a Java Integer of 5 comes back as
            // the Integer peer, an Integer of -1 comes back as null.
            return nativeValue is Integer propertyNotFound && propertyNotFound.IntValue() == PropertyNotFound ? null : nativeValue;
        }

        public T? GetProperty<T>(string name)
        {
            var nativeValue = GetPropertyProxy(name);
            // Unlike the untyped reader, a missing property or a Java null throws here instead of
            // producing a default.
            if (nativeValue is Integer propertyNotFound && propertyNotFound.IntValue() == PropertyNotFound || nativeValue is null)
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }

            return AndroidTypeConversion.ConvertFromNative<T>(nativeValue);
        }

        public bool TryGetProperty<T>(string name, out T? result)
        {
            // Result is defaulted first, so each false path leaves it at default; past the missing
            // check, success depends only on the conversion.
            result = default;
            var nativeValue = GetPropertyProxy(name);
            if (nativeValue is Integer propertyNotFound && propertyNotFound.IntValue() == PropertyNotFound || nativeValue is null)
            {
                return false;
            }

            return AndroidTypeConversion.TryConvertFromNative(nativeValue, out result);
        }

        internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the binding runtime to wrap an existing Java object; transfer states what
        /// happens to the incoming reference.
        /// </summary>
        internal BarcodeFindSettingsProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeFindSettingsProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";

            // A nonzero Handle means a Java peer is already attached, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Creates the Java object through its no-argument constructor, hands the local
            // reference to this wrapper, then finishes binding the peer to this instance.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        public unsafe ICollection<NativeSymbology> EnabledSymbologiesProxy
        {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                const string methodId = "getEnabledSymbologies.()Ljava/util/Set;";
                // The returned local reference is transferred to the JavaSet wrapper, which takes
                // charge of releasing it.
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
                return JavaSet<NativeSymbology>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologiesProxy(ICollection<NativeSymbology> symbologies)
        {
            const string methodId = "enableSymbologies.(Ljava/util/Set;)V";
            // Builds a Java set from the managed collection as a local reference; the finally
            // block deletes it even when the Java call throws.
            nint nativeSymbologies = JavaSet<NativeSymbology>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeSymbologies);
                _members.InstanceMethods.InvokeAbstractVoidMethod(methodId, this, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSymbologies);
                GC.KeepAlive(symbologies);
            }
        }

        [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings;", "")]
        public static unsafe BarcodeFindSettingsProxy FromJson(string jsonData)
        {
            const string methodId = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings;";
            // The JSON text becomes a Java string local reference, deleted after the static call
            // returns or throws.
            nint nativeJsonData = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeJsonData);
                var reference = _members.StaticMethods.InvokeObjectMethod(methodId, arguments);
                // Maps the returned Java object to a managed peer, taking over its local
                // reference.
                return GetObject<BarcodeFindSettingsProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeJsonData);
            }
        }

        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object GetPropertyProxy(string name)
        {
            const string methodId = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
            nint nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeName);
                // Property get and set are invoked nonvirtually, while the other instance calls go
                // through abstract invocation.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, arguments);
                return GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe SymbologySettingsProxy GetSymbologySettingsProxy(NativeSymbology symbology)
        {
            const string methodId = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                // A null managed symbology is passed to Java as a null reference.
                arguments[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, arguments);
                return GetObject<SymbologySettingsProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the symbology wrapper reachable so its Java handle stays valid for the
                // whole call.
                GC.KeepAlive(symbology);
            }
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy(string name, Java.Lang.Object value)
        {
            const string methodId = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
            nint nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(nativeName);
                // A null value reaches Java as a null reference, which is how SetProperty(name,
                // null) is forwarded.
                arguments[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(methodId, this, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(value);
            }
        }

        [Register("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void SetSymbologyEnabledProxy(NativeSymbology symbology, bool enabled)
        {
            const string methodId = "setSymbologyEnabled.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
                arguments[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod(methodId, this, arguments);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }
    }
}
