// Stand-in for the Evsanix barcode SDK's capture mode the bindings name but do not hold: the
// BarcodeCapture facade, its listener and internal contracts, the composite types and
// localized-only barcodes, the capture feedback contract, and the Java peers of the mode, its
// session and its settings (com/evsanix/datacapture/barcode/capture/*). The settings keep their
// values on the Java object; the mode's Java side is BarcodeModeJava's.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Feedback;
using Evsanix.DataCapture.Barcode.Internal;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Area;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.Internal;
using Evsanix.DataCapture.Core.Source;
using JavaSide;

namespace Evsanix.DataCapture.Barcode.Data
{
    [Flags]
    public enum CompositeType
    {
        None = 0,
        A = 1,
        B = 2,
        C = 4
    }

    /// <summary>A barcode located in the frame but not decoded.</summary>
    public class LocalizedOnlyBarcode
    {
        internal LocalizedOnlyBarcode()
        {
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Capture
{
    public interface IBarcodeCaptureListener
    {
        void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData);
        void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData);
        void OnObservationStarted(BarcodeCapture barcodeCapture);
        void OnObservationStopped(BarcodeCapture barcodeCapture);
    }

    /// <summary>The single-barcode capture mode; forwards to its Java peer.</summary>
    public class BarcodeCapture : IDataCaptureMode
    {
        static BarcodeCapture()
        {
            Container.Register<IBarcodeCapture>(p => BarcodeCaptureProxy.CreateProxy((BarcodeCaptureSettings)p["settings"]));
        }

        internal IBarcodeCapture Implementation { get; }

        BarcodeCapture(DataCaptureContext context, BarcodeCaptureSettings settings)
        {
            Implementation = Container.Resolve<IBarcodeCapture>(new Dictionary<string, object> { { "context", context }, { "settings", settings } });
            Implementation.Owner = this;
            context?.AddMode(this);
        }

        IDataCaptureModeProxy IDataCaptureMode.GetProxy() => (BarcodeCaptureProxy)Implementation;

        public static BarcodeCapture Create(DataCaptureContext context, BarcodeCaptureSettings settings)
            => new BarcodeCapture(context, ArgumentValidation.RequireNotNull(settings, nameof(settings)));

        public bool Enabled
        {
            get => Implementation.Enabled;
            set => Implementation.Enabled = value;
        }

        public Task ApplySettingsAsync(BarcodeCaptureSettings settings)
            => Implementation.ApplySettingsAsync(ArgumentValidation.RequireNotNull(settings, nameof(settings)));

        public event EventHandler<BarcodeCaptureEventArgs> BarcodeScanned
        {
            add => Implementation.BarcodeScanned += value;
            remove => Implementation.BarcodeScanned -= value;
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Capture.Internals
{
    internal interface IBarcodeCaptureSession : IOwner<BarcodeCaptureSession>
    {
        IList<Data.Barcode> NewlyRecognizedBarcodes { get; }
        Data.Barcode NewlyRecognizedBarcode { get; }
        IList<LocalizedOnlyBarcode> NewlyLocalizedBarcodes { get; }
        long FrameSequenceId { get; }
        void Reset();
    }

    internal interface IBarcodeCaptureSettings : IOwner<BarcodeCaptureSettings>
    {
        SymbologySettings GetSymbologySettings(Symbology symbology);
        void SetProperty(string name, object value);
        object GetProperty(string name);
        T GetProperty<T>(string name);
        bool TryGetProperty<T>(string name, out T result);
        TimeSpan CodeDuplicateFilter { get; set; }
        ICollection<Symbology> EnabledSymbologies { get; }
        void EnableSymbology(Symbology symbology, bool enabled);
        void EnableSymbologies(ICollection<Symbology> symbologies);
        void EnableSymbologies(CompositeType compositeTypes);
        CompositeType EnabledCompositeTypes { get; set; }
        ILocationSelection LocationSelection { get; set; }
        BatterySavingMode BatterySavingMode { get; set; }
        BatterySavingMode BatterySaving { get; set; }
        ScanIntention ScanIntention { get; set; }
    }
}

namespace Evsanix.DataCapture.Barcode.Feedback.Internals
{
    internal interface IBarcodeCaptureFeedback : IOwner<BarcodeCaptureFeedback>
    {
        Core.Common.Feedback.Feedback Success { get; set; }
    }
}

namespace Evsanix.DataCapture.Barcode.Feedback.Platform.Android
{
    using Evsanix.DataCapture.Barcode.Feedback.Internals;
    using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

    [Register("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCaptureFeedbackProxy : Java.Lang.Object, IBarcodeCaptureFeedback
    {
        const string ClassName = "com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback";

        internal BarcodeCaptureFeedbackProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BarcodeCaptureFeedback Owner { get; set; }

        /// <summary>A new Java feedback whose success feedback is a new Java Feedback (sound and vibration).</summary>
        public static BarcodeCaptureFeedbackProxy DefaultFeedbackProxy()
        {
            var feedback = JavaVm.New(ClassName);
            feedback["success"] = JavaVm.New("com/evsanix/datacapture/core/common/feedback/Feedback");
            return GetObject<BarcodeCaptureFeedbackProxy>(feedback.Handle, JniHandleOwnership.DoNotTransfer);
        }

        public Core.Common.Feedback.Feedback Success
        {
            get => JavaVm.CallMethod(JavaVm.Get(Handle), "getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;") is JavaObject success
                ? new Core.Common.Feedback.Feedback(GetObject<FeedbackProxy>(success.Handle, JniHandleOwnership.DoNotTransfer))
                : null;
            set => JavaVm.CallMethod(JavaVm.Get(Handle), "setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", JavaVm.Get(value.Implementation.Handle));
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", "", "")]
    internal interface IBarcodeCaptureListenerProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        void OnBarcodeScanned(BarcodeCaptureProxy barcodeCapture, BarcodeCaptureSessionProxy session, Core.Data.Platform.Android.IFrameDataProxy frameData);
        [Register("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        void OnSessionUpdated(BarcodeCaptureProxy barcodeCapture, BarcodeCaptureSessionProxy session, Core.Data.Platform.Android.IFrameDataProxy frameData);
        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "")]
        void OnObservationStarted(BarcodeCaptureProxy barcodeCapture);
        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "")]
        void OnObservationStopped(BarcodeCaptureProxy barcodeCapture);
    }

    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCapture", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCaptureProxy : Java.Lang.Object, IBarcodeCapture, IDataCaptureModeProxy
    {
        internal const string ClassName = "com/evsanix/datacapture/barcode/capture/BarcodeCapture";
        const string ListenerSignature = "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V";

        static BarcodeCaptureProxy()
        {
            BarcodeModeJava.RegisterMode(ClassName, BarcodeCaptureSettingsProxy.ClassName, "com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener");
        }

        readonly Dictionary<IBarcodeCaptureListener, BarcodeCaptureListenerRedirector> listeners = new();
        BarcodeCaptureListenerImplementor implementor;
        DataCaptureContext context;
        BarcodeCaptureFeedback feedback;

        internal BarcodeCaptureProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static BarcodeCaptureProxy CreateProxy(BarcodeCaptureSettings settings)
        {
            RuntimeHelpers.RunClassConstructor(typeof(BarcodeCaptureProxy).TypeHandle);
            var mode = (JavaObject)JavaVm.CallStatic(ClassName, "forDataCaptureContext", $"(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;L{BarcodeCaptureSettingsProxy.ClassName};)L{ClassName};",
                null, JavaVm.Get(((Java.Lang.Object)settings.Implementation).Handle));
            return GetObject<BarcodeCaptureProxy>(mode.Handle, JniHandleOwnership.DoNotTransfer);
        }

        JavaObject Self => JavaVm.Get(Handle);

        public BarcodeCapture Owner { get; set; }

        public DataCaptureContext Context => context;

        void IDataCaptureModeProxy.SetContext(DataCaptureContext context) => this.context = context;

        public bool Enabled
        {
            get => (bool)JavaVm.CallMethod(Self, "isEnabled", "()Z");
            set => JavaVm.CallMethod(Self, "setEnabled", "(Z)V", value);
        }

        public PointWithUnit? PointOfInterest { get; set; }

        public BarcodeCaptureFeedback Feedback
        {
            get => feedback ??= BarcodeCaptureFeedback.DefaultFeedback;
            set => feedback = value;
        }

        public Task ApplySettingsAsync(BarcodeCaptureSettings settings)
        {
            var done = new TaskCompletionSource<bool>();
            JavaVm.CallMethod(Self, "applySettings", $"(L{BarcodeCaptureSettingsProxy.ClassName};Ljava/lang/Runnable;)V",
                JavaVm.Get(((Java.Lang.Object)settings.Implementation).Handle), JavaVm.Get(new Java.Lang.Runnable(() => done.TrySetResult(true)).Handle));
            return done.Task;
        }

        public void AddListener(IBarcodeCaptureListener listener)
        {
            if (!listeners.TryGetValue(listener, out var redirector))
            {
                listeners[listener] = redirector = new BarcodeCaptureListenerRedirector(listener, Owner);
            }
            AddListenerProxy(redirector);
        }

        public void RemoveListener(IBarcodeCaptureListener listener)
        {
            if (listeners.Remove(listener, out var redirector))
            {
                RemoveListenerProxy(redirector);
            }
        }

        void AddListenerProxy(IBarcodeCaptureListenerProxy listener) => JavaVm.CallMethod(Self, "addListener", ListenerSignature, JavaVm.Get(listener.Handle));

        void RemoveListenerProxy(IBarcodeCaptureListenerProxy listener) => JavaVm.CallMethod(Self, "removeListener", ListenerSignature, JavaVm.Get(listener.Handle));

        public event EventHandler<BarcodeCaptureEventArgs> BarcodeScanned
        {
            add => EventHelper.AddEventHandler<IBarcodeCaptureListenerProxy, BarcodeCaptureListenerImplementor>(ref implementor, () => new BarcodeCaptureListenerImplementor(Owner), AddListenerProxy, h => h.OnBarcodeScannedHandler += value);
            remove => EventHelper.RemoveEventHandler<IBarcodeCaptureListenerProxy, BarcodeCaptureListenerImplementor>(ref implementor, BarcodeCaptureListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnBarcodeScannedHandler -= value);
        }

        public event EventHandler<BarcodeCaptureEventArgs> SessionUpdated
        {
            add => EventHelper.AddEventHandler<IBarcodeCaptureListenerProxy, BarcodeCaptureListenerImplementor>(ref implementor, () => new BarcodeCaptureListenerImplementor(Owner), AddListenerProxy, h => h.OnSessionUpdatedHandler += value);
            remove => EventHelper.RemoveEventHandler<IBarcodeCaptureListenerProxy, BarcodeCaptureListenerImplementor>(ref implementor, BarcodeCaptureListenerImplementor.IsEmpty, RemoveListenerProxy, h => h.OnSessionUpdatedHandler -= value);
        }
    }

    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCaptureSessionProxy : Java.Lang.Object, IBarcodeCaptureSession
    {
        internal BarcodeCaptureSessionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        JavaObject Self => JavaVm.Get(Handle);

        public BarcodeCaptureSession Owner { get; set; }

        public IList<Data.Barcode> NewlyRecognizedBarcodes
            => ((List<Data.Platform.Android.BarcodeProxy>)JavaVm.FromJava(JavaVm.CallMethod(Self, "getNewlyRecognizedBarcodes", "()Ljava/util/List;"), typeof(List<Data.Platform.Android.BarcodeProxy>)))
                .Select(b => new Data.Barcode(b)).ToList();

        public Data.Barcode NewlyRecognizedBarcode => NewlyRecognizedBarcodes.FirstOrDefault();

        public IList<LocalizedOnlyBarcode> NewlyLocalizedBarcodes
            => ((JavaVm.CallMethod(Self, "getNewlyLocalizedBarcodes", "()Ljava/util/List;") as JavaObject)?.Value as List<object> ?? new List<object>())
                .Select(_ => new LocalizedOnlyBarcode()).ToList();

        public long FrameSequenceId => Convert.ToInt64(JavaVm.CallMethod(Self, "getFrameSequenceId", "()J"));

        public void Reset() => JavaVm.CallMethod(Self, "reset", "()V");
    }

    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCaptureSettingsProxy : Java.Lang.Object, IBarcodeCaptureSettings
    {
        internal const string ClassName = "com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings";

        static BarcodeCaptureSettingsProxy()
        {
            EvsanixJava.RegisterPropertyStore(ClassName, null);
            BarcodeModeJava.RegisterSymbologies(ClassName);
        }

        internal BarcodeCaptureSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BarcodeCaptureSettingsProxy() : base(JavaVm.New(ClassName).Handle, JniHandleOwnership.TransferLocalRef) { }

        JavaObject Self => JavaVm.Get(Handle);

        public BarcodeCaptureSettings Owner { get; set; }

        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            var settings = (JavaObject)JavaVm.CallMethod(Self, "getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", JavaVm.Get(symbology.ToNative().Handle));
            return new SymbologySettings(GetObject<SymbologySettingsProxy>(settings.Handle, JniHandleOwnership.DoNotTransfer));
        }

        public ICollection<Symbology> EnabledSymbologies
            => ((List<Data.Platform.Android.Symbology>)JavaVm.FromJava(JavaVm.CallMethod(Self, "getEnabledSymbologies", "()Ljava/util/Set;"), typeof(List<Data.Platform.Android.Symbology>)))
                .Select(s => s.FromNative()).ToHashSet();

        public void EnableSymbology(Symbology symbology, bool enabled)
            => JavaVm.CallMethod(Self, "enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", JavaVm.Get(symbology.ToNative().Handle), enabled);

        public void EnableSymbologies(ICollection<Symbology> symbologies)
            => JavaVm.CallMethod(Self, "enableSymbologies", "(Ljava/util/Set;)V", JavaVm.ToJava(symbologies.Select(s => JavaVm.Get(s.ToNative().Handle)).ToHashSet()));

        public void EnableSymbologies(CompositeType compositeTypes) => EnabledCompositeTypes |= compositeTypes;

        public CompositeType EnabledCompositeTypes
        {
            get => (CompositeType)Convert.ToInt32(Self["enabledCompositeTypes"] ?? 0);
            set => Self["enabledCompositeTypes"] = (int)value;
        }

        public TimeSpan CodeDuplicateFilter
        {
            get => TimeSpan.FromMilliseconds(Convert.ToInt64(Self["codeDuplicateFilter"] ?? 0L));
            set => Self["codeDuplicateFilter"] = (long)value.TotalMilliseconds;
        }

        public ILocationSelection LocationSelection
        {
            get => Self["locationSelection"] as ILocationSelection;
            set => Self["locationSelection"] = value;
        }

        public BatterySavingMode BatterySavingMode
        {
            get => BatterySaving;
            set => BatterySaving = value;
        }

        public BatterySavingMode BatterySaving
        {
            get => Self["batterySaving"] is BatterySavingMode mode ? mode : BatterySavingMode.Auto;
            set => Self["batterySaving"] = value;
        }

        public ScanIntention ScanIntention
        {
            get => Self["scanIntention"] is ScanIntention intention ? intention : ScanIntention.Smart;
            set => Self["scanIntention"] = value;
        }

        public void SetProperty(string name, object value)
            => JavaVm.CallMethod(Self, "setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", name, JavaVm.ToJava(value.ConvertToNative()));

        public object GetProperty(string name)
            => GetObject<Java.Lang.Object>(JavaVm.ToHandle(JavaVm.CallMethod(Self, "getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", name)), JniHandleOwnership.DoNotTransfer);

        public T GetProperty<T>(string name)
        {
            if (!TryGetProperty<T>(name, out var result))
            {
                throw new ArgumentException("Property " + name + " not found.", nameof(name));
            }
            return result;
        }

        public bool TryGetProperty<T>(string name, out T result) => ((Java.Lang.Object)GetProperty(name)).TryConvertFromNative(out result);
    }
}
