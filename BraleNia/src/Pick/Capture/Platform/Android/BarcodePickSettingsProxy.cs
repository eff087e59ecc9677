/*
 * Backs the managed pick settings with a Java settings object reached over JNI. Public members
 * take managed types and convert them to the Java-side symbology, set and dictionary types. They
 * then call the Proxy-suffixed members, which pack the arguments, invoke the Java method and wrap
 * the returned local reference. The property getters treat a Java Integer equal to
 * PropertyNotFound as a missing key, and the generic ones convert found values through
 * AndroidTypeConversion. Apart from Owner, no state is held in managed code, so every read
 * reflects the Java object's current value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;
using Java.Lang;
using Symbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using NativeSymbology = Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology;
namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickSettingsProxy : Java.Lang.Object, IBarcodePickSettings, IOwner<BarcodePickSettings>
    {
      /**
       * Value returned by {@link #getProperty(String)} if a requested property cannot be found.
       */
      private const int PropertyNotFound = -1;

      /// <summary>
      /// All instance calls below name their Java method in this table by name and JNI signature. A
      /// changed Java method must therefore be updated both in its Register attribute and in the
      /// call string.
      /// </summary>
      private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSettings", typeof(BarcodePickSettingsProxy));

      public BarcodePickSettings Owner { get; set; }

      public bool SoundEnabled
      {
        get { return SoundEnabledProxy; }
        set { SoundEnabledProxy = value; }
      }

      public bool HapticsEnabled
      {
        get { return HapticsEnabledProxy; }
        set { HapticsEnabledProxy = value; }
      }

      public bool CachingEnabled
      {
        get { return CachingEnabledProxy; }
        set { CachingEnabledProxy = value; }
      }

      /// <summary>
      /// Each read crosses JNI, copies the Java set and converts each entry into a new HashSet.
      /// Changing that set leaves the settings unchanged, so use EnableSymbology or
      /// EnableSymbologies instead.
      /// </summary>
      public ICollection<Symbology> EnabledSymbologies => EnabledSymbologiesProxy.Select(s => s.FromNative()).ToHashSet();

      public void EnableSymbology(Symbology symbology, bool enabled)
      {
        EnableSymbologyProxy(symbology.ToNative(), enabled);
      }

      public void EnableSymbologies(ICollection<Symbology> symbologies)
      {
        // A symbology listed twice collapses into one set entry. A null collection throws from
        // Select before anything reaches Java.
        var symbologiesProxy = symbologies.Select(s => s.ToNative()).ToHashSet();
        EnableSymbologiesProxy(symbologiesProxy);
      }

      public SymbologySettings GetSymbologySettings(Symbology symbology)
      {
        // Each call wraps the Java per-symbology settings in a new managed SymbologySettings, so
        // two calls for the same symbology give two separate wrappers.
        return new SymbologySettings(GetSymbologySettingsProxy(symbology.ToNative()));
      }

      public void SetArucoDictionary(ArucoDictionary dictionary)
      {
        // An implementation that is not an ArucoDictionaryProxy throws InvalidCastException here.
        // A null dictionary fails on the member access before any JNI call.
        SetArucoDictionaryProxy((ArucoDictionaryProxy)(object)dictionary.Implementation);
      }

      public object GetProperty(string name)
      {
        var property = GetPropertyProxy(name);
        // The Java side signals an unknown name by returning an Integer equal to PropertyNotFound,
        // and that case is mapped to null here. A property whose real value is the integer -1 is
        // therefore also reported as absent. The raw Java object is returned without conversion.
        if (property is Java.Lang.Integer && ((Java.Lang.Integer) property).IntValue() == PropertyNotFound)
        {
          return null;
        }

        return property;
      }

      public T GetProperty<T>(string name)
      {
        var property = GetPropertyProxy(name);
        // A null result also counts as missing, so both cases throw ArgumentException naming the
        // property. For example, GetProperty<int>("x") throws when Java returns Integer(-1).
        if (property == null || property is Java.Lang.Integer && ((Java.Lang.Integer)property).IntValue() == PropertyNotFound)
        {
          throw new System.ArgumentException("Property " + name + " not found.", nameof(name));
        }

	      return AndroidTypeConversion.ConvertFromNative<T>(property);
      }

      public void SetProperty(string name, object value)
      {
        // The managed value is converted to a Java object first. If the conversion yields null,
        // SetPropertyProxy sends a null reference to Java.
        var valueProxy = AndroidTypeConversion.ConvertToNative(value);
        SetPropertyProxy(name, valueProxy);
      }

      public bool TryGetProperty<T>(string name, out T result)
      {
        // The result is reset first, so it stays default(T) whenever false is returned for a
        // missing property.
        result = default(T);
        var property = GetPropertyProxy(name);
        if (property == null || property is Java.Lang.Integer && ((Java.Lang.Integer) property).IntValue() == PropertyNotFound)
        {
          return false;
        }

        // A property that is present is not enough to return true: the conversion to T must also
        // succeed.
        return AndroidTypeConversion.TryConvertFromNative(property, out result);
      }

      internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override JniPeerMembers JniPeerMembers => _members;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override System.Type ThresholdType => _members.ManagedPeerType;

      internal BarcodePickSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
      {
      }

      [Register(".ctor", "()V", "")]
      public unsafe BarcodePickSettingsProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // A non-zero handle means a Java object already backs this peer, so no second Java object
        // is created.
        if (Handle != IntPtr.Zero)
        {
          return;
        }

        // Creation takes three steps in this order. First the Java object is allocated for the
        // runtime type, then its handle is attached to this peer, which takes over the local
        // reference, and finally the Java no-argument constructor runs. The handle must be set
        // before FinishCreateInstance.
        var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
        SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("()V", this, null);
      }

      /// <summary>
      /// These getter and setter pairs cross JNI on every access. Nothing is cached, so values
      /// changed on the Java side are seen at once.
      /// </summary>
      public unsafe bool CachingEnabledProxy
      {
        [Register("getCachingEnabled", "()Z", "")]
        get
        {
          return _members.InstanceMethods.InvokeAbstractBooleanMethod("getCachingEnabled.()Z", this, null);
        }
        [Register("setCachingEnabled", "(Z)V", "")]
        set
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(value);
          _members.InstanceMethods.InvokeAbstractVoidMethod("setCachingEnabled.(Z)V", this, args);
        }
      }

      public unsafe ICollection<NativeSymbology> EnabledSymbologiesProxy
      {
        [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
        get
        {
          var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getEnabledSymbologies.()Ljava/util/Set;", this, null);
          // The returned local reference is handed to the JavaSet wrapper, which takes ownership
          // of it.
          return JavaSet<NativeSymbology>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
      }

      public unsafe BarcodeFilterSettingsProxy FilterSettings
      {
        [Register("getFilterSettings", "()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;", "")]
        get
        {
          var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getFilterSettings.()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;", this, null);
          return Java.Lang.Object.GetObject<BarcodeFilterSettingsProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setFilterSettings", "(Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;)V", "")]
        set
        {
          try
          {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null value is sent to Java as a null reference.
            args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("setFilterSettings.(Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;)V", this, args);
          }
          finally
          {
            // Keeps the managed wrapper alive until the call returns, so its handle cannot be
            // released while Java is still using it.
            GC.KeepAlive(value);
          }
        }
      }

      public unsafe bool HapticsEnabledProxy
      {
        [Register("getHapticsEnabled", "()Z", "")]
        get
        {
          return _members.InstanceMethods.InvokeAbstractBooleanMethod("getHapticsEnabled.()Z", this, null);
        }
        [Register("setHapticsEnabled", "(Z)V", "")]
        set
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(value);
          _members.InstanceMethods.InvokeAbstractVoidMethod("setHapticsEnabled.(Z)V", this, args);
        }
      }

      public unsafe bool SoundEnabledProxy
      {
        [Register("getSoundEnabled", "()Z", "")]
        get
        {
          return _members.InstanceMethods.InvokeAbstractBooleanMethod("getSoundEnabled.()Z", this, null);
        }
        [Register("setSoundEnabled", "(Z)V", "")]
        set
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(value);
          _members.InstanceMethods.InvokeAbstractVoidMethod("setSoundEnabled.(Z)V", this, args);
        }
      }

      [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
      public unsafe void EnableSymbologiesProxy(ICollection<NativeSymbology> symbologies)
      {
        // The managed collection is copied into a new Java set, and that set's local reference is
        // deleted in finally once the call returns.
        IntPtr handle = JavaSet<NativeSymbology>.ToLocalJniHandle(symbologies);
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(handle);
          _members.InstanceMethods.InvokeAbstractVoidMethod("enableSymbologies.(Ljava/util/Set;)V", this, args);
        }
        finally
        {
          JNIEnv.DeleteLocalRef(handle);
          GC.KeepAlive(symbologies);
        }
      }

      [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
      public unsafe void EnableSymbologyProxy(NativeSymbology symbology, bool enabled)
      {
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[2];
          // The cast reads the handle of the Java-side symbology, and a null symbology is sent as
          // a null reference.
          args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : ((Java.Lang.Object)symbology).Handle);
          args[1] = new JniArgumentValue(enabled);
          _members.InstanceMethods.InvokeAbstractVoidMethod("enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, args);
        }
        finally
        {
          GC.KeepAlive(symbology);
        }
      }

      [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
      public unsafe Java.Lang.Object GetPropertyProxy(string name)
      {
        IntPtr nameHandle = JNIEnv.NewString(name);
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(nameHandle);
          // This call and SetPropertyProxy invoke the Java method non-virtually, so the
          // implementation declared on this Java class runs.
          var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
          // The result can be any Java object, including the Integer sentinel that the managed
          // property getters check for.
          return Java.Lang.Object.GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
          JNIEnv.DeleteLocalRef(nameHandle);
        }
      }

      [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
      public unsafe SymbologySettingsProxy GetSymbologySettingsProxy(NativeSymbology symbology)
      {
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : ((Java.Lang.Object)symbology).Handle);
          var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", this, args);
          return Java.Lang.Object.GetObject<SymbologySettingsProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
          GC.KeepAlive(symbology);
        }
      }

      [Register("setArucoDictionary", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", "")]
      public unsafe void SetArucoDictionaryProxy(ArucoDictionaryProxy dictionary)
      {
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(dictionary == null ? IntPtr.Zero : dictionary.Handle);
          _members.InstanceMethods.InvokeAbstractVoidMethod("setArucoDictionary.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", this, args);
        }
        finally
        {
          GC.KeepAlive(dictionary);
        }
      }

      [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
      public unsafe void SetPropertyProxy(string name, Java.Lang.Object value)
      {
        IntPtr nameHandle = JNIEnv.NewString(name);
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[2];
          args[0] = new JniArgumentValue(nameHandle);
          args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
        }
        finally
        {
          // The name string's local reference is freed only here, and KeepAlive holds the value
          // wrapper until the call has finished.
          JNIEnv.DeleteLocalRef(nameHandle);
          GC.KeepAlive(value);
        }
      }
    }
}
