// Stand-in for the Evsanix core SDK's Android capture proxies that the bindings name but do not hold:
// DataCaptureContextProxy (com/evsanix/datacapture/core/capture/DataCaptureContext), its builder,
// settings and version peers, and the Java listener/mode interfaces. Every call goes through the JNI
// member tables to the stand-in's Java side (JavaSide.JavaVm); the Java bodies are in EvsanixJava.cs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture.Internals;
using Evsanix.DataCapture.Core.Common.Platform.Android;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.License;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/core/capture/DataCaptureMode", "", "")]
    public interface IDataCaptureModeProxy : IJavaObject, IJavaPeerable
    {
        internal void SetContext(DataCaptureContext context);
    }

    [Register("com/evsanix/datacapture/core/capture/DataCaptureContextListener", "", "")]
    public interface IDataCaptureContextListenerProxy : IJavaObject, IJavaPeerable
    {
        [Register("onFrameSourceChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/source/FrameSource;)V", "")]
        void OnFrameSourceChanged(DataCaptureContextProxy dataCaptureContext, IFrameSourceProxy frameSource);
        [Register("onModeAdded", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
        void OnModeAdded(DataCaptureContextProxy dataCaptureContext, IDataCaptureModeProxy mode);
        [Register("onModeRemoved", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
        void OnModeRemoved(DataCaptureContextProxy dataCaptureContext, IDataCaptureModeProxy mode);
        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
        void OnObservationStarted(DataCaptureContextProxy dataCaptureContext);
        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
        void OnObservationStopped(DataCaptureContextProxy dataCaptureContext);
        [Register("onStatusChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/common/ContextStatus;)V", "")]
        void OnStatusChanged(DataCaptureContextProxy dataCaptureContext, ContextStatusProxy status);
    }

    [Register("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener", "", "")]
    public interface IDataCaptureContextFrameListenerProxy : IJavaObject, IJavaPeerable
    {
        [Register("onFrameProcessingStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        void OnFrameProcessingStarted(DataCaptureContextProxy dataCaptureContext, IFrameDataProxy frameData);
        [Register("onFrameProcessingFinished", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        void OnFrameProcessingFinished(DataCaptureContextProxy dataCaptureContext, IFrameDataProxy frameData);
        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
        void OnObservationStarted(DataCaptureContextProxy dataCaptureContext);
        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
        void OnObservationStopped(DataCaptureContextProxy dataCaptureContext);
    }

    [Register("com/evsanix/datacapture/core/capture/DataCaptureContext", DoNotGenerateAcw = true)]
    public sealed class DataCaptureContextProxy : Java.Lang.Object, IDataCaptureContext
    {
        const string ClassName = "com/evsanix/datacapture/core/capture/DataCaptureContext";
        static readonly JniPeerMembers _members = new XAPeerMembers(ClassName, typeof(DataCaptureContextProxy));

        public override JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal DataCaptureContextProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public DataCaptureContext Owner { get; set; }

        /// <summary>Modes added/removed from .NET, handed to the context listeners in order.</summary>
        internal ConcurrentQueue<IDataCaptureMode> AddedModes { get; } = new ConcurrentQueue<IDataCaptureMode>();
        internal ConcurrentQueue<IDataCaptureMode> RemovedModes { get; } = new ConcurrentQueue<IDataCaptureMode>();

        readonly List<IDataCaptureMode> modes = new List<IDataCaptureMode>();
        readonly Dictionary<IDataCaptureContextListener, DataCaptureContextListenerRedirector> listeners = new();
        readonly Dictionary<IDataCaptureContextFrameListener, DataCaptureContextFrameListenerRedirector> frameListeners = new();
        DataCaptureContextListenerImplementor implementor;
        DataCaptureContextFrameListenerImplementor frameImplementor;
        IFrameSource frameSource;

        [Register("forLicenseKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
        public static unsafe DataCaptureContextProxy ForLicenseKey(string licenseKey)
        {
            const string __id = "forLicenseKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
            IntPtr native_licenseKey = JNIEnv.NewString(licenseKey);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_licenseKey);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return GetObject<DataCaptureContextProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_licenseKey);
            }
        }

        public static unsafe string DeviceId
        {
            [Register("getDeviceId", "()Ljava/lang/String;", "")]
            get
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod("getDeviceId.()Ljava/lang/String;", null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public IFrameSource FrameSource => frameSource;

        internal IFrameSource CurrentFrameSource => frameSource;

        public unsafe Task SetFrameSourceAsync(IFrameSource frameSource)
        {
            var done = new TaskCompletionSource<bool>();
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((frameSource as IJavaObject)?.Handle ?? IntPtr.Zero);
            var whenDone = new Java.Lang.Runnable(() => done.TrySetResult(true));
            __args[1] = new JniArgumentValue(whenDone.Handle);
            this.frameSource = frameSource;
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFrameSource.(Lcom/evsanix/datacapture/core/source/FrameSource;Ljava/lang/Runnable;)V", this, __args);
            return done.Task;
        }

        public void AddListener(IDataCaptureContextListener listener)
        {
            if (!listeners.TryGetValue(listener, out var redirector))
            {
                listeners[listener] = redirector = new DataCaptureContextListenerRedirector(listener);
            }
            AddListenerProxy(redirector);
        }

        public void RemoveListener(IDataCaptureContextListener listener)
        {
            if (listeners.Remove(listener, out var redirector))
            {
                RemoveListenerProxy(redirector);
            }
        }

        public void AddFrameListener(IDataCaptureContextFrameListener listener)
        {
            if (!frameListeners.TryGetValue(listener, out var redirector))
            {
                frameListeners[listener] = redirector = new DataCaptureContextFrameListenerRedirector(listener, Owner);
            }
            Call("addFrameListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", redirector);
        }

        public void RemoveFrameListener(IDataCaptureContextFrameListener listener)
        {
            if (listener != null && frameListeners.Remove(listener, out var redirector))
            {
                Call("removeFrameListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", redirector);
            }
        }

        public void AddMode(IDataCaptureMode mode)
        {
            var proxy = mode.GetProxy();
            proxy.SetContext(Owner);
            modes.Add(mode);
            AddedModes.Enqueue(mode);
            Call("addMode.(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", proxy);
        }

        public void RemoveMode(IDataCaptureMode mode)
        {
            if (!modes.Remove(mode))
            {
                return;
            }
            var proxy = mode.GetProxy();
            proxy.SetContext(null);
            RemovedModes.Enqueue(mode);
            Call("removeMode.(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", proxy);
        }

        public void RemoveAllModes()
        {
            foreach (var mode in modes.ToArray())
            {
                RemoveMode(mode);
            }
        }

        public unsafe LicenseInfo LicenseInfo
        {
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLicenseInfo.()Lcom/evsanix/datacapture/core/license/LicenseInfo;", this, null);
                var proxy = GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                return proxy == null ? null : new LicenseInfo(proxy);
            }
        }

        public unsafe void Release()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("release.()V", this, null);
        }

        public void ApplySettings(DataCaptureContextSettings settings)
        {
            Call("applySettings.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)V", settings.Implementation as DataCaptureContextSettingsProxy);
        }

        public event EventHandler<FrameProcessingEventArgs> FrameProcessingFinished
        {
            add => global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<IDataCaptureContextFrameListenerProxy, DataCaptureContextFrameListenerImplementor>(ref frameImplementor, () => new DataCaptureContextFrameListenerImplementor(this), AddFrameListenerProxy, h => h.OnFrameProcessingFinishedHandler += value);
            remove => global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<IDataCaptureContextFrameListenerProxy, DataCaptureContextFrameListenerImplementor>(ref frameImplementor, DataCaptureContextFrameListenerImplementor.IsEmpty, RemoveFrameListenerProxy, h => h.OnFrameProcessingFinishedHandler -= value);
        }

        public event EventHandler<FrameProcessingEventArgs> FrameProcessingStarted
        {
            add => global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<IDataCaptureContextFrameListenerProxy, DataCaptureContextFrameListenerImplementor>(ref frameImplementor, () => new DataCaptureContextFrameListenerImplementor(this), AddFrameListenerProxy, h => h.OnFrameProcessingStartedHandler += value);
            remove => global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<IDataCaptureContextFrameListenerProxy, DataCaptureContextFrameListenerImplementor>(ref frameImplementor, DataCaptureContextFrameListenerImplementor.IsEmpty, RemoveFrameListenerProxy, h => h.OnFrameProcessingStartedHandler -= value);
        }

        public event EventHandler<FrameSourceChangedEventArgs> FrameSourceChanged
        {
            add => global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor, () => new DataCaptureContextListenerImplementor(Owner), AddListenerProxy, h => h.OnFrameSourceChangedHandler += value);
            remove => global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor, DataCaptureContextListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnFrameSourceChangedHandler -= value);
        }

        public event EventHandler<ModeChangedEventArgs> ModeAdded
        {
            add => global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor, () => new DataCaptureContextListenerImplementor(Owner), AddListenerProxy, h => h.OnModeAddedHandler += value);
            remove => global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor, DataCaptureContextListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnModeAddedHandler -= value);
        }

        public event EventHandler<ModeChangedEventArgs> ModeRemoved
        {
            add => global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor, () => new DataCaptureContextListenerImplementor(Owner), AddListenerProxy, h => h.OnModeRemovedHandler += value);
            remove => global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor, DataCaptureContextListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnModeRemovedHandler -= value);
        }

        public event EventHandler<StatusChangedEventArgs> StatusChanged
        {
            add => global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor, () => new DataCaptureContextListenerImplementor(Owner), AddListenerProxy, h => h.OnStatusChangedHandler += value);
            remove => global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<IDataCaptureContextListenerProxy, DataCaptureContextListenerImplementor>(ref implementor, DataCaptureContextListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnStatusChangedHandler -= value);
        }

        void AddListenerProxy(IDataCaptureContextListenerProxy listener) => Call("addListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", listener);
        void RemoveListenerProxy(IDataCaptureContextListenerProxy listener) => Call("removeListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", listener);
        void AddFrameListenerProxy(IDataCaptureContextFrameListenerProxy listener) => Call("addFrameListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", listener);
        void RemoveFrameListenerProxy(IDataCaptureContextFrameListenerProxy listener) => Call("removeFrameListener.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", listener);

        unsafe void Call(string encodedMember, IJavaObject argument)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(argument?.Handle ?? IntPtr.Zero);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(encodedMember, this, __args);
        }
    }

    [Register("com/evsanix/datacapture/core/capture/DataCaptureContextBuilder", DoNotGenerateAcw = true)]
    public sealed class DataCaptureContextBuilderProxy : Java.Lang.Object
    {
        const string ClassName = "com/evsanix/datacapture/core/capture/DataCaptureContextBuilder";
        static readonly JniPeerMembers _members = new XAPeerMembers(ClassName, typeof(DataCaptureContextBuilderProxy));

        public override JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal DataCaptureContextBuilderProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DataCaptureContextBuilderProxy(string licenseKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;)V";
            IntPtr native_licenseKey = JNIEnv.NewString(licenseKey);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_licenseKey);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_licenseKey);
            }
        }

        public DataCaptureContextBuilderProxy FrameworkNameProxy(string name) => WithString("frameworkName", name);
        public DataCaptureContextBuilderProxy FrameworkVersionProxy(string version) => WithString("frameworkVersion", version);
        public DataCaptureContextBuilderProxy DeviceNameProxy(string deviceName) => WithString("deviceName", deviceName);
        public DataCaptureContextBuilderProxy ExternalIdProxy(string externalId) => WithString("externalId", externalId);

        public unsafe DataCaptureContextBuilderProxy SettingsProxy(DataCaptureContextSettingsProxy settings)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(settings?.Handle ?? IntPtr.Zero);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("settings.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", this, __args);
            return GetObject<DataCaptureContextBuilderProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("build", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
        public unsafe DataCaptureContextProxy BuildProxy()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("build.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", this, null);
            return GetObject<DataCaptureContextProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        unsafe DataCaptureContextBuilderProxy WithString(string javaName, string value)
        {
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(javaName + ".(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", this, __args);
                return GetObject<DataCaptureContextBuilderProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    [Register("com/evsanix/datacapture/core/capture/DataCaptureContextSettings", DoNotGenerateAcw = true)]
    public sealed class DataCaptureContextSettingsProxy : Java.Lang.Object, IDataCaptureContextSettings
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/capture/DataCaptureContextSettings", typeof(DataCaptureContextSettingsProxy));

        public override JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal DataCaptureContextSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe DataCaptureContextSettingsProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public DataCaptureContextSettings Owner { get; set; }

        public object GetProperty(string name) => GetPropertyProxy(name).ConvertFromNative<object>();

        public T GetProperty<T>(string name) => GetPropertyProxy(name).ConvertFromNative<T>();

        public bool TryGetProperty<T>(string name, out T result) => GetPropertyProxy(name).TryConvertFromNative(out result);

        public unsafe void SetProperty(string name, object value)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            var native_value = value.ConvertToNative<object>();
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(native_value?.Handle ?? IntPtr.Zero);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        unsafe Java.Lang.Object GetPropertyProxy(string name)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
                return GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }
    }

    [Register("com/evsanix/datacapture/core/capture/DataCaptureVersion", DoNotGenerateAcw = true)]
    public sealed class DataCaptureVersionProxy : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/capture/DataCaptureVersion", typeof(DataCaptureVersionProxy));

        internal DataCaptureVersionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static unsafe string Version
        {
            get
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod("getVersion.()Ljava/lang/String;", null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
