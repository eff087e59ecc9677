// Stand-in for the Evsanix barcode SDK's count types the bindings name but do not hold: the
// BarcodeCount mode, its session and settings facades and contracts, the capture list's listener and
// contracts, target barcodes, the spatial grid and its coordinates, the count feedback, the status
// provider contracts and facades, the view's listeners and event args, and the native Android
// BarcodeCountView (com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView): a RelativeLayout
// made for a context and a mode, whose options, texts and brushes are kept on its Java object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Evsanix.DataCapture.Barcode.Count.Capture;
using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.List;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.Map;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.Feedback;
using Evsanix.DataCapture.Barcode.Count.UI;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Barcode.Count.UI.Platform.Android;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;
using Evsanix.DataCapture.Barcode.Internal;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using JavaSide;
using CoreFeedback = Evsanix.DataCapture.Core.Common.Feedback.Feedback;
using TrackedBarcodeProxy = Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    /// <summary>The count mode: counts the barcodes in view against a list; forwards to its Java peer.</summary>
    public class BarcodeCount : IDataCaptureMode
    {
        internal BarcodeCountProxy Implementation { get; }

        BarcodeCount(DataCaptureContext context, BarcodeCountSettings settings)
        {
            Implementation = BarcodeCountProxy.CreateProxy(settings);
            context?.AddMode(this);
        }

        IDataCaptureModeProxy IDataCaptureMode.GetProxy() => Implementation;
    }

    /// <summary>What the count mode recognized so far.</summary>
    public class BarcodeCountSession
    {
        internal IBarcodeCountSession Implementation { get; }

        internal BarcodeCountSession(IBarcodeCountSession implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }
    }

    /// <summary>Settings of the count mode; forwards to its Java peer.</summary>
    public class BarcodeCountSettings
    {
        static BarcodeCountSettings()
        {
            Container.Register<IBarcodeCountSettings>(() => new BarcodeCountSettingsProxy());
        }

        internal IBarcodeCountSettings Implementation { get; }

        public BarcodeCountSettings()
        {
            Implementation = Container.Resolve<IBarcodeCountSettings>();
            Implementation.Owner = this;
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Capture.Internals
{
    internal interface IBarcodeCountSession : IOwner<BarcodeCountSession>
    {
    }

    internal interface IBarcodeCountSettings : IOwner<BarcodeCountSettings>
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCount", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountProxy : Java.Lang.Object, IDataCaptureModeProxy
    {
        const string ClassName = "com/evsanix/datacapture/barcode/count/capture/BarcodeCount";
        const string SettingsClass = "com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings";

        static BarcodeCountProxy()
        {
            BarcodeModeJava.RegisterMode(ClassName, SettingsClass, "com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener");
            BarcodeModeJava.RegisterSymbologies(SettingsClass);
        }

        internal BarcodeCountProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal DataCaptureContext Context { get; private set; }

        void IDataCaptureModeProxy.SetContext(DataCaptureContext context) => Context = context;

        internal static BarcodeCountProxy CreateProxy(BarcodeCountSettings settings)
        {
            RuntimeHelpers.RunClassConstructor(typeof(BarcodeCountProxy).TypeHandle);
            var mode = (JavaObject)JavaVm.CallStatic(ClassName, "forDataCaptureContext", $"(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;L{SettingsClass};)L{ClassName};",
                null, JavaVm.Get(((Java.Lang.Object)settings.Implementation).Handle));
            return GetObject<BarcodeCountProxy>(mode.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    [Register("com/evsanix/datacapture/barcode/count/capture/map/Coordinate2d", DoNotGenerateAcw = true)]
    internal sealed class Coordinate2dProxy : Java.Lang.Object
    {
        internal Coordinate2dProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int X => Convert.ToInt32(JavaVm.Get(Handle)["x"] ?? 0);
        public int Y => Convert.ToInt32(JavaVm.Get(Handle)["y"] ?? 0);
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
    public interface IBarcodeCountCaptureListListener
    {
        void OnCaptureListSessionUpdated(BarcodeCountCaptureListSession session);
        void OnCaptureListCompleted(BarcodeCountCaptureListSession session);
        void OnObservationStarted();
        void OnObservationStopped();
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Internals
{
    internal interface IBarcodeCountCaptureList : IOwner<BarcodeCountCaptureList>
    {
    }

    internal interface IBarcodeCountCaptureListSession : IOwner<BarcodeCountCaptureListSession>
    {
        IList<TrackedBarcode> CorrectBarcodes { get; }
        IList<TrackedBarcode> WrongBarcodes { get; }
        IList<TargetBarcode> MissingBarcodes { get; }
        IList<Data.Barcode> AdditionalBarcodes { get; }
    }

    internal interface ITargetBarcode : IOwner<TargetBarcode>
    {
        string Data { get; }
        int Quantity { get; }
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener", "", "")]
    internal interface IBarcodeCountCaptureListListenerProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("onCaptureListSessionUpdated", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;)V", "")]
        void OnCaptureListSessionUpdated(BarcodeCountCaptureListProxy list, BarcodeCountCaptureListSessionProxy session);
        [Register("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession;)V", "")]
        void OnCaptureListCompleted(BarcodeCountCaptureListProxy list, BarcodeCountCaptureListSessionProxy session);
        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", "")]
        void OnObservationStarted(BarcodeCountCaptureListProxy list);
        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", "")]
        void OnObservationStopped(BarcodeCountCaptureListProxy list);
    }

    [Register("com/evsanix/datacapture/barcode/count/capture/list/TargetBarcode", DoNotGenerateAcw = true)]
    internal sealed class TargetBarcodeProxy : Java.Lang.Object, ITargetBarcode
    {
        const string ClassName = "com/evsanix/datacapture/barcode/count/capture/list/TargetBarcode";

        internal TargetBarcodeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public TargetBarcode Owner { get; set; }

        /// <summary>A new Java TargetBarcode for the data and the quantity expected.</summary>
        public static TargetBarcodeProxy CreateProxy(string data, int quantity)
        {
            var target = JavaVm.New(ClassName);
            target["data"] = data;
            target["quantity"] = quantity;
            return GetObject<TargetBarcodeProxy>(target.Handle, JniHandleOwnership.DoNotTransfer);
        }

        public string Data => JavaVm.CallMethod(JavaVm.Get(Handle), "getData", "()Ljava/lang/String;") as string;
        public int Quantity => Convert.ToInt32(JavaVm.CallMethod(JavaVm.Get(Handle), "getQuantity", "()I"));
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map
{
    /// <summary>The recognized barcodes laid out in rows and columns; forwards to its Java peer.</summary>
    public class BarcodeSpatialGrid
    {
        internal IBarcodeSpatialGrid Implementation { get; }

        internal BarcodeSpatialGrid(Platform.Android.BarcodeSpatialGridProxy proxy)
        {
            Implementation = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
            Implementation.Owner = this;
        }
    }

    /// <summary>A cell of the spatial grid.</summary>
    public class Coordinate2d
    {
        internal Coordinate2d(Coordinate2dProxy proxy)
        {
            ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
            X = proxy.X;
            Y = proxy.Y;
        }

        public int X { get; }
        public int Y { get; }
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals
{
    internal interface IBarcodeSpatialGrid : IOwner<BarcodeSpatialGrid>
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Feedback.Internals
{
    internal interface IBarcodeCountFeedback : IOwner<BarcodeCountFeedback>
    {
        CoreFeedback Success { get; set; }
        CoreFeedback Failure { get; set; }
        CoreFeedback Unrecognized { get; set; }
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android
{
    using Evsanix.DataCapture.Barcode.Count.Feedback.Internals;

    [Register("com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountFeedbackProxy : Java.Lang.Object, IBarcodeCountFeedback
    {
        const string FeedbackClass = "com/evsanix/datacapture/core/common/feedback/Feedback";

        internal BarcodeCountFeedbackProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BarcodeCountFeedback Owner { get; set; }

        /// <summary>A new Java feedback with a Java Feedback for success, failure and unrecognized.</summary>
        public static IBarcodeCountFeedback DefaultFeedbackProxy
        {
            get
            {
                var feedback = JavaVm.New("com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback");
                feedback["success"] = JavaVm.New(FeedbackClass);
                feedback["failure"] = JavaVm.New(FeedbackClass);
                feedback["unrecognized"] = JavaVm.New(FeedbackClass);
                return GetObject<BarcodeCountFeedbackProxy>(feedback.Handle, JniHandleOwnership.DoNotTransfer);
            }
        }

        CoreFeedback Get(string name) => JavaVm.Get(Handle)[name] is JavaObject feedback ? new CoreFeedback(GetObject<FeedbackProxy>(feedback.Handle, JniHandleOwnership.DoNotTransfer)) : null;

        void Set(string name, CoreFeedback value) => JavaVm.Get(Handle)[name] = JavaVm.Get(value.Implementation.Handle);

        public CoreFeedback Success { get => Get("success"); set => Set("success", value); }
        public CoreFeedback Failure { get => Get("failure"); set => Set("failure", value); }
        public CoreFeedback Unrecognized { get => Get("unrecognized"); set => Set("unrecognized", value); }
    }
}

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    public enum BarcodeCountStatus
    {
        None,
        NotAvailable,
        Expired,
        Fragile,
        QualityCheck,
        LowStock,
        Wrong,
        ExpiringSoon
    }

    public enum BarcodeCountViewStyle
    {
        Icon,
        Dot
    }

    /// <summary>Texts of the count view's toolbar.</summary>
    public class BarcodeCountToolbarSettings
    {
    }

    public interface IBarcodeCountStatusResult
    {
    }

    public interface IBarcodeCountStatusProviderCallback
    {
        void OnStatusReady(IBarcodeCountStatusResult statusResult);
    }

    public interface IBarcodeCountStatusProvider
    {
        void OnStatusRequested(IList<TrackedBarcode> barcodes, IBarcodeCountStatusProviderCallback callback);
    }

    public interface IBarcodeCountViewListener
    {
        Brush BrushForRecognizedBarcode(BarcodeCountView view, TrackedBarcode trackedBarcode);
        Brush BrushForUnrecognizedBarcode(BarcodeCountView view, TrackedBarcode trackedBarcode);
        Brush BrushForRecognizedBarcodeNotInList(BarcodeCountView view, TrackedBarcode trackedBarcode);
        void OnRecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcode trackedBarcode);
        void OnUnrecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcode trackedBarcode);
        void OnRecognizedBarcodeNotInListTapped(BarcodeCountView view, TrackedBarcode trackedBarcode);
        void OnFilteredBarcodeTapped(BarcodeCountView view, TrackedBarcode filteredBarcode);
        void OnCaptureListCompleted(BarcodeCountView view);
    }

    /// <summary>A barcode with the status the app gives it.</summary>
    public class BarcodeCountStatusItem
    {
        internal IBarcodeCountStatusItem Implementation { get; }

        BarcodeCountStatusItem(BarcodeCountStatusItemProxy proxy)
        {
            Implementation = proxy;
            Implementation.Owner = this;
        }
    }

    public class BarcodeCountStatusResultSuccess : IBarcodeCountStatusResult
    {
        internal IBarcodeCountStatusResultSuccess Implementation { get; }

        BarcodeCountStatusResultSuccess(IList<BarcodeCountStatusItem> statusList, string statusModeEnabledMessage, string statusModeDisabledMessage)
        {
            var implementation = new BarcodeCountStatusResultSuccessProxyWrapper(statusList, statusModeEnabledMessage, statusModeDisabledMessage);
            implementation.Owner = this;
            Implementation = implementation;
        }
    }

    public class BarcodeCountStatusResultError : IBarcodeCountStatusResult
    {
        internal IBarcodeCountStatusResultError Implementation { get; }

        BarcodeCountStatusResultError(IList<BarcodeCountStatusItem> statusList, string errorMessage, string statusModeDisabledMessage)
        {
            var implementation = new BarcodeCountStatusResultErrorProxyWrapper(statusList, errorMessage, statusModeDisabledMessage);
            implementation.Owner = this;
            Implementation = implementation;
        }
    }

    public class BarcodeCountStatusResultAbort : IBarcodeCountStatusResult
    {
        internal IBarcodeCountStatusResultAbort Implementation { get; }

        BarcodeCountStatusResultAbort(string errorMessage)
        {
            var implementation = new BarcodeCountStatusResultAbortProxyWrapper(errorMessage);
            implementation.Owner = this;
            Implementation = implementation;
        }
    }

    public class ExitButtonTappedEventArgs : EventArgs
    {
        public ExitButtonTappedEventArgs(BarcodeCountView view) => View = view;
        public BarcodeCountView View { get; }
    }

    public class ListButtonTappedEventArgs : EventArgs
    {
        public ListButtonTappedEventArgs(BarcodeCountView view) => View = view;
        public BarcodeCountView View { get; }
    }

    public class SingleScanButtonTappedEventArgs : EventArgs
    {
        public SingleScanButtonTappedEventArgs(BarcodeCountView view) => View = view;
        public BarcodeCountView View { get; }
    }

    [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", "", "Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerProxyInvoker")]
    internal interface IBarcodeCountViewUiListenerProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("onExitButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
        void OnExitButtonTapped(BarcodeCountView view);
        [Register("onListButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
        void OnListButtonTapped(BarcodeCountView view);
        [Register("onSingleScanButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
        void OnSingleScanButtonTapped(BarcodeCountView view);
    }

    /// <summary>The native count view: camera preview with the count mode's highlights, toolbar and buttons.</summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView", DoNotGenerateAcw = true)]
    public class BarcodeCountView : RelativeLayout
    {
        const string ClassName = "com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView";
        const string BrushClass = "com/evsanix/datacapture/core/ui/style/Brush";
        static readonly Dictionary<string, JavaObject> defaultBrushes = new Dictionary<string, JavaObject>();

        BarcodeCountViewUiListenerImplementor uiListener;
        IBarcodeCountViewListener listener;
        IBarcodeFilterHighlightSettings filterSettings;

        protected BarcodeCountView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        JavaObject Self => JavaVm.Get(Handle);

        /// <summary>A count view over the context and mode, in the given style.</summary>
        public static BarcodeCountView Create(Context context, DataCaptureContext dataCaptureContext, BarcodeCount barcodeCount, BarcodeCountViewStyle style = BarcodeCountViewStyle.Icon)
        {
            ArgumentValidation.RequireNotNull(context, nameof(context));
            ArgumentValidation.RequireNotNull(dataCaptureContext, nameof(dataCaptureContext));
            ArgumentValidation.RequireNotNull(barcodeCount, nameof(barcodeCount));
            var view = JavaVm.New(ClassName);
            view["dataCaptureContext"] = JavaVm.Get(((Java.Lang.Object)dataCaptureContext.Implementation).Handle);
            view["barcodeCount"] = JavaVm.Get(barcodeCount.Implementation.Handle);
            view["style"] = style.ToString();
            return GetObject<BarcodeCountView>(view.Handle, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>The default brush of a kind: one Java Brush per kind, made on first use.</summary>
        static Brush DefaultBrush(string kind)
        {
            lock (defaultBrushes)
            {
                if (!defaultBrushes.TryGetValue(kind, out var brush))
                {
                    defaultBrushes[kind] = brush = JavaVm.New(BrushClass);
                    brush["kind"] = kind;
                }
                return new Brush(GetObject<BrushProxy>(brush.Handle, JniHandleOwnership.DoNotTransfer));
            }
        }

        public static Brush DefaultRecognizedBrush => DefaultBrush("recognized");
        public static Brush DefaultUnrecognizedBrush => DefaultBrush("unrecognized");
        public static Brush DefaultNotInListBrush => DefaultBrush("notInList");

        bool Flag(bool byDefault, [CallerMemberName] string name = null)
            => Self.Fields.ContainsKey(Field(name)) ? JavaVm.CallMethod(Self, "get" + name, "()Z") is true : byDefault;

        void SetFlag(bool value, [CallerMemberName] string name = null) => JavaVm.CallMethod(Self, "set" + name, "(Z)V", value);

        string Text([CallerMemberName] string name = null) => JavaVm.CallMethod(Self, "get" + name, "()Ljava/lang/String;") as string;

        void SetText(string value, [CallerMemberName] string name = null) => JavaVm.CallMethod(Self, "set" + name, "(Ljava/lang/String;)V", value);

        static string Field(string name) => char.ToLowerInvariant(name[0]) + name.Substring(1);

        Brush GetBrush(Brush byDefault, [CallerMemberName] string name = null)
            => Self[Field(name)] is JavaObject brush ? new Brush(GetObject<BrushProxy>(brush.Handle, JniHandleOwnership.DoNotTransfer)) : byDefault;

        void SetBrush(Brush value, [CallerMemberName] string name = null)
            => Self[Field(name)] = value == null ? null : JavaVm.Get(((BrushProxy)value.Implementation).Handle);

        public bool ShouldShowUserGuidanceView { get => Flag(true); set => SetFlag(value); }
        public bool ShouldShowListButton { get => Flag(true); set => SetFlag(value); }
        public bool ShouldShowExitButton { get => Flag(true); set => SetFlag(value); }
        public bool ShouldShowShutterButton { get => Flag(true); set => SetFlag(value); }
        public bool ShouldShowHints { get => Flag(true); set => SetFlag(value); }
        public bool ShouldShowClearHighlightsButton { get => Flag(false); set => SetFlag(value); }
        public bool ShouldShowSingleScanButton { get => Flag(false); set => SetFlag(value); }
        public bool ShouldShowStatusModeButton { get => Flag(false); set => SetFlag(value); }
        public bool ShouldShowFloatingShutterButton { get => Flag(false); set => SetFlag(value); }
        public bool ShouldShowToolbar { get => Flag(true); set => SetFlag(value); }
        public bool ShouldShowScanAreaGuides { get => Flag(false); set => SetFlag(value); }
        public bool ShouldShowListProgressBar { get => Flag(true); set => SetFlag(value); }

        public Brush RecognizedBrush { get => GetBrush(DefaultRecognizedBrush); set => SetBrush(value); }
        public Brush UnrecognizedBrush { get => GetBrush(DefaultUnrecognizedBrush); set => SetBrush(value); }
        public Brush NotInListBrush { get => GetBrush(DefaultNotInListBrush); set => SetBrush(value); }

        public string ListButtonContentDescription { get => Text(); set => SetText(value); }
        public string ExitButtonContentDescription { get => Text(); set => SetText(value); }
        public string ShutterButtonContentDescription { get => Text(); set => SetText(value); }
        public string FloatingShutterButtonContentDescription { get => Text(); set => SetText(value); }
        public string SingleScanButtonContentDescription { get => Text(); set => SetText(value); }
        public string ClearHighlightsButtonContentDescription { get => Text(); set => SetText(value); }
        public string StatusModeButtonContentDescription { get => Text(); set => SetText(value); }
        public string ClearHighlightsButtonText { get => Text(); set => SetText(value); }
        public string ExitButtonText { get => Text(); set => SetText(value); }
        public string TextForUnrecognizedBarcodesDetectedHint { get => Text(); set => SetText(value); }
        public string TextForTapShutterToScanHint { get => Text(); set => SetText(value); }
        public string TextForScanningHint { get => Text(); set => SetText(value); }
        public string TextForMoveCloserAndRescanHint { get => Text(); set => SetText(value); }
        public string TextForMoveFurtherAndRescanHint { get => Text(); set => SetText(value); }

        /// <summary>The listener Java calls for brushes and taps (through a redirector).</summary>
        public IBarcodeCountViewListener Listener
        {
            get => listener;
            set
            {
                Self["listener"] = value == null ? null : JavaVm.Get(new BarcodeCountViewListenerRedirector(value).Handle);
                listener = value;
            }
        }

        public IBarcodeFilterHighlightSettings FilterSettings
        {
            get => filterSettings;
            set
            {
                Self["filterSettings"] = value is BarcodeFilterHighlightSettingsBrush brush ? JavaVm.Get(((Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsBrushProxy)brush.Implementation).Proxy.Handle) : null;
                filterSettings = value;
            }
        }

        public void SetToolbarSettings(BarcodeCountToolbarSettings settings) => Self["toolbarSettings"] = settings;

        public void SetStatusProvider(IBarcodeCountStatusProvider provider)
            => Self["statusProvider"] = provider == null ? null : JavaVm.Get(new BarcodeCountStatusProviderRedirector(provider).Handle);

        /// <summary>Brushes set per barcode by the listener are dropped; the defaults show again.</summary>
        public void ClearHighlights() => Self["highlights"] = null;

        void AddUiListener(IBarcodeCountViewUiListenerProxy listener) => Self["uiListener"] = JavaVm.Get(listener.Handle);

        void RemoveUiListener(IBarcodeCountViewUiListenerProxy listener) => Self["uiListener"] = null;

        BarcodeCountViewUiListenerImplementor CreateUiListener() => new BarcodeCountViewUiListenerImplementor();

        public event EventHandler<ExitButtonTappedEventArgs> ExitButtonTapped
        {
            add => EventHelper.AddEventHandler<IBarcodeCountViewUiListenerProxy, BarcodeCountViewUiListenerImplementor>(ref uiListener, CreateUiListener, AddUiListener, h => h.OnExitButtonTappedHandler += value);
            remove => EventHelper.RemoveEventHandler<IBarcodeCountViewUiListenerProxy, BarcodeCountViewUiListenerImplementor>(ref uiListener, BarcodeCountViewUiListenerImplementor.IsEmpty, RemoveUiListener, h => h.OnExitButtonTappedHandler -= value);
        }

        public event EventHandler<ListButtonTappedEventArgs> ListButtonTapped
        {
            add => EventHelper.AddEventHandler<IBarcodeCountViewUiListenerProxy, BarcodeCountViewUiListenerImplementor>(ref uiListener, CreateUiListener, AddUiListener, h => h.OnListButtonTappedHandler += value);
            remove => EventHelper.RemoveEventHandler<IBarcodeCountViewUiListenerProxy, BarcodeCountViewUiListenerImplementor>(ref uiListener, BarcodeCountViewUiListenerImplementor.IsEmpty, RemoveUiListener, h => h.OnListButtonTappedHandler -= value);
        }

        public event EventHandler<SingleScanButtonTappedEventArgs> SingleScanButtonTapped
        {
            add => EventHelper.AddEventHandler<IBarcodeCountViewUiListenerProxy, BarcodeCountViewUiListenerImplementor>(ref uiListener, CreateUiListener, AddUiListener, h => h.OnSingleScanButtonTappedHandler += value);
            remove => EventHelper.RemoveEventHandler<IBarcodeCountViewUiListenerProxy, BarcodeCountViewUiListenerImplementor>(ref uiListener, BarcodeCountViewUiListenerImplementor.IsEmpty, RemoveUiListener, h => h.OnSingleScanButtonTappedHandler -= value);
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Count.UI.Internals
{
    internal interface IBarcodeCountStatusItem : IOwner<BarcodeCountStatusItem>
    {
        TrackedBarcode Barcode { get; }
    }

    internal interface IBarcodeCountStatusResultSuccess
    {
    }

    internal interface IBarcodeCountStatusResultError
    {
    }

    internal interface IBarcodeCountStatusResultAbort
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountStatusProxy : Java.Lang.Enum
    {
        internal BarcodeCountStatusProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider", "", "Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountStatusProviderProxyInvoker")]
    internal interface IBarcodeCountStatusProviderProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("onStatusRequested", "(Ljava/util/List;Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProviderCallback;)V", "")]
        void OnStatusRequestedProxy(IList<TrackedBarcodeProxy> barcodes, BarcodeCountStatusProviderCallbackProxy callback);
    }
}

namespace Evsanix.DataCapture.Barcode.Internal
{
    /// <summary>
    /// Java side of the count capture list: create(listener, targets) keeps both; its session lists
    /// every target as missing until the count mode has recognized barcodes for it.
    /// </summary>
    internal static class BarcodeCountJava
    {
        const string ListClass = "com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList";
        const string SessionClass = "com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaVm.Register(ListClass, $"create.(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener;Ljava/util/List;)L{ListClass};", call =>
            {
                var list = JavaVm.New(ListClass);
                list["listener"] = call.Object(0);
                list["targetBarcodes"] = call.Object(1);
                return list;
            });
            JavaVm.Register(ListClass, $"_session.()L{SessionClass};", call =>
            {
                var targets = (call.This["targetBarcodes"] as JavaObject)?.Value as List<object> ?? new List<object>();
                var session = JavaVm.New(SessionClass);
                session["correctBarcodes"] = JavaVm.New("java/util/ArrayList", new List<object>());
                session["wrongBarcodes"] = JavaVm.New("java/util/ArrayList", new List<object>());
                session["missingBarcodes"] = JavaVm.New("java/util/ArrayList", targets.ToList());
                session["additionalBarcodes"] = JavaVm.New("java/util/ArrayList", new List<object>());
                return session;
            });
        }
    }
}
