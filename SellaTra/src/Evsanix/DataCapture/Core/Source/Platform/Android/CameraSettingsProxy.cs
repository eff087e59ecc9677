/*
 * Wraps the Java CameraSettings object and adapts it to the shared ICameraSettings interface so
 * platform-neutral code can read and change camera settings. The members ending in Proxy are
 * direct JNI calls on the Java getters and setters; the plain members above them convert between
 * neutral types and Java wrappers with FromNative, ToNative and the ConvertToNative and
 * ConvertFromNative helpers. Named properties pass through GetPropertyProxy and SetPropertyProxy,
 * which carry a string key and a Java object. Owner stores a CameraSettings reference through the
 * IOwner interface.
 */
namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
  using System;
  using System.ComponentModel;
  using global::Android.Runtime;
  using global::Java.Interop;
  using Evsanix.DataCapture.Core.Extensions.Android;
  using JObject = global::Java.Lang.Object;
  using IOwner = Evsanix.DataCapture.Common.Internals.IOwner<Evsanix.DataCapture.Core.Source.CameraSettings>;

  [global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/CameraSettings", DoNotGenerateAcw=true)]
  public sealed partial class CameraSettingsProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Source.Internals.ICameraSettings, IOwner {
    public global::Evsanix.DataCapture.Core.Source.CameraSettings Owner { get; set; }

    /// <summary>
    /// Every read crosses JNI and converts afresh; nothing is cached here, so a change made on the
    /// Java side shows up on the next read.
    /// </summary>
    public global::Evsanix.DataCapture.Core.Source.VideoResolution PreferredResolution {
        get => PreferredResolutionProxy.FromNative();
        set => PreferredResolutionProxy = value.ToNative();
    }

    public global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy FocusGestureStrategy {
        get => FocusGestureStrategyProxy.FromNative();
        set => FocusGestureStrategyProxy = value.ToNative();
    }

    /// <summary>
    /// Rejects a null name before any JNI work, then converts the value to a Java object and stores
    /// it under that key through setProperty.
    /// </summary>
    public void SetProperty(string name, object value)
    {
        Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull(name, nameof(name), nameof(SetProperty));
        SetPropertyProxy(name, value.ConvertToNative<object>());
    }

    public object GetProperty(string name) 
    {
        // Unlike GetProperty<T>, this returns the raw Java object, and null when Java returns null
        // for the name, rather than throwing.
        return GetPropertyProxy(Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull(name, nameof(name), nameof(GetProperty)));
    }

    public T GetProperty<T>(string name)
    {
        var nativeName = Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull(name, nameof(name), nameof(GetProperty));
        var result = GetPropertyProxy(nativeName);

        // Any null from Java, whatever its cause, is reported as a missing property through
        // ArgumentException naming the key.
        if (result is null)
        {
            throw new ArgumentException("Property " + name + " not found.", nameof(name));
        }

        return result.ConvertFromNative<T>();
    }

    public bool TryGetProperty<T>(string name, out T result)
    {
        // An out parameter must be assigned before any return, so result starts as default(T) and
        // stays so when the lookup fails.
        result = default;
        var nativeName = Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull(name, nameof(name), nameof(TryGetProperty));
        var propResult = GetPropertyProxy(nativeName);

        if (propResult is null)
        {
            // A false here means Java returned null; a false from TryConvertFromNative instead
            // means the object did not convert to T.
            return false;
        }

        return propResult.TryConvertFromNative(out result);
    }

    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/CameraSettings", typeof (CameraSettingsProxy));

    internal static IntPtr class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java CameraSettings reference; transfer says whether this wrapper owns it.
    /// </summary>
    internal CameraSettingsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe CameraSettingsProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        // StartCreateInstance builds the Java object, SetHandle attaches it to this wrapper, and
        // FinishCreateInstance completes the constructor call; the order matters because the
        // finish step works on the handle already set on this wrapper.
        var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    public unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy FocusGestureStrategyProxy {
        [global::Android.Runtime.Register ("getFocusGestureStrategy", "()Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", "")]
        get {
            // The nonvirtual invocation calls CameraSettings' own getter directly on this object.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFocusGestureStrategy.()Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", this, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [global::Android.Runtime.Register ("setFocusGestureStrategy", "(Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V", "")]
        set {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value is passed as a null Java reference; KeepAlive in finally keeps the
                // wrapper, and so its Java reference, from being collected before the Java call
                // has used the handle.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFocusGestureStrategy.(Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (value);
            }
        }
    }

    public unsafe float MaxFrameRateProxy {
        [global::Android.Runtime.Register ("getMaxFrameRate", "()F", "")]
        get {
            return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getMaxFrameRate.()F", this, null);
        }
        // Only the setter is marked obsolete; reading the value stays supported.
        [global::System.Obsolete ("deprecated")]
        [global::Android.Runtime.Register ("setMaxFrameRate", "(F)V", "")]
        set {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMaxFrameRate.(F)V", this, __args);
        }
    }

    /// <summary>
    /// Java-side type of the setting exposed as PreferredResolution above.
    /// </summary>
    public unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution PreferredResolutionProxy {
        [global::Android.Runtime.Register ("getPreferredResolution", "()Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
        get {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPreferredResolution.()Lcom/evsanix/datacapture/core/source/VideoResolution;", this, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [global::Android.Runtime.Register ("setPreferredResolution", "(Lcom/evsanix/datacapture/core/source/VideoResolution;)V", "")]
        set {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same null and lifetime handling as the focus gesture setter: null becomes a null
                // reference, and KeepAlive guards value until setPreferredResolution returns.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPreferredResolution.(Lcom/evsanix/datacapture/core/source/VideoResolution;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (value);
            }
        }
    }

    /// <summary>
    /// Boolean setting sent as a JNI boolean; plain value types need no reference cleanup, so no
    /// finally block is used.
    /// </summary>
    public unsafe bool ShouldPreferSmoothAutoFocus {
        [global::Android.Runtime.Register ("getShouldPreferSmoothAutoFocus", "()Z", "")]
        get {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldPreferSmoothAutoFocus.()Z", this, null);
        }
        [global::Android.Runtime.Register ("setShouldPreferSmoothAutoFocus", "(Z)V", "")]
        set {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldPreferSmoothAutoFocus.(Z)V", this, __args);
        }
    }

    /// <summary>
    /// ZoomFactor and ZoomGestureZoomFactor are separate Java settings, each read and written
    /// through its own getter and setter; nothing here ties a change of one to the other.
    /// </summary>
    public unsafe float ZoomFactor {
        [global::Android.Runtime.Register ("getZoomFactor", "()F", "")]
        get {
            return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getZoomFactor.()F", this, null);
        }
        [global::Android.Runtime.Register ("setZoomFactor", "(F)V", "")]
        set {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setZoomFactor.(F)V", this, __args);
        }
    }

    public unsafe float ZoomGestureZoomFactor {
        [global::Android.Runtime.Register ("getZoomGestureZoomFactor", "()F", "")]
        get {
            return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getZoomGestureZoomFactor.()F", this, null);
        }
        [global::Android.Runtime.Register ("setZoomGestureZoomFactor", "(F)V", "")]
        set {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setZoomGestureZoomFactor.(F)V", this, __args);
        }
    }

    [global::Android.Runtime.Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
    public unsafe global::Java.Lang.Object GetPropertyProxy (string name)
    {
        // The key becomes a Java local reference that the finally block deletes; the returned
        // object is wrapped as a plain Java.Lang.Object, leaving typed conversion to the callers
        // above.
        IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_name);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
        }
    }

    [global::Android.Runtime.Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
    public unsafe void SetPropertyProxy (string name, global::Java.Lang.Object value)
    {
        IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (native_name);
            // The value's handle is taken directly, so value must stay alive until the call ends,
            // hence KeepAlive after the key's reference is freed.
            __args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            global::System.GC.KeepAlive (value);
        }
    }
  }
}
