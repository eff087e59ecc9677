// Stand-in for the Evsanix barcode SDK's selection types the bindings name but do not hold: the
// BarcodeSelection mode and the Java peers of it and its session, the selection strategy and brush
// provider Java interfaces, the brush provider contract, the selection feedback contract, the
// managed and Java basic-overlay styles, and the basic overlay's Java peer
// (com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay): brushes,
// hints and options kept on its Java object; default brushes are one Java Brush per style and kind.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Internal;
using Evsanix.DataCapture.Barcode.Selection.Capture;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Evsanix.DataCapture.Core.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android;
using JavaSide;
using BarcodeProxy = Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy", DoNotGenerateAcw = true)]
    public class NativeSelectionStrategy : Java.Lang.Object
    {
        protected NativeSelectionStrategy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>The selection mode: the user picks barcodes by tap or aim; forwards to its Java peer.</summary>
    public class BarcodeSelection : IDataCaptureMode
    {
        internal BarcodeSelectionProxy Implementation { get; }

        BarcodeSelection(DataCaptureContext context)
        {
            Implementation = BarcodeSelectionProxy.CreateProxy();
            context?.AddMode(this);
        }

        public static BarcodeSelection Create(DataCaptureContext context) => new BarcodeSelection(context);

        IDataCaptureModeProxy IDataCaptureMode.GetProxy() => Implementation;
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection", DoNotGenerateAcw = true)]
    internal sealed class BarcodeSelectionProxy : Java.Lang.Object, IDataCaptureModeProxy
    {
        const string ClassName = "com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection";
        const string SettingsClass = "com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings";

        static BarcodeSelectionProxy()
        {
            BarcodeModeJava.RegisterMode(ClassName, SettingsClass, "com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener");
        }

        internal BarcodeSelectionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal DataCaptureContext Context { get; private set; }

        void IDataCaptureModeProxy.SetContext(DataCaptureContext context) => Context = context;

        internal static BarcodeSelectionProxy CreateProxy()
        {
            RuntimeHelpers.RunClassConstructor(typeof(BarcodeSelectionProxy).TypeHandle);
            var mode = (JavaObject)JavaVm.CallStatic(ClassName, "forDataCaptureContext", $"(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;L{SettingsClass};)L{ClassName};",
                null, JavaVm.New(SettingsClass));
            return GetObject<BarcodeSelectionProxy>(mode.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession", DoNotGenerateAcw = true)]
    internal sealed class BarcodeSelectionSessionProxy : Java.Lang.Object
    {
        internal BarcodeSelectionSessionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy", "", "Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxyInvoker")]
    internal interface IBarcodeSelectionStrategyProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("_selectionStrategyImpl", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;", "")]
        Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionStrategy _selectionStrategyImpl();

        [Register("toJson", "()Ljava/lang/String;", "")]
        string ToJson();
    }

    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", "", "Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxyInvoker")]
    internal interface IBarcodeSelectionBrushProviderProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("brushForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        BrushProxy BrushForBarcode(BarcodeProxy barcode);
    }

    /// <summary>Java brush provider that asks the managed provider.</summary>
    internal sealed class BarcodeSelectionBrushProviderRedirector : Java.Lang.Object, IBarcodeSelectionBrushProviderProxy
    {
        readonly IBarcodeSelectionBrushProvider provider;

        public BarcodeSelectionBrushProviderRedirector(IBarcodeSelectionBrushProvider provider)
        {
            this.provider = ArgumentValidation.RequireNotNull(provider, nameof(provider));
        }

        public BrushProxy BrushForBarcode(BarcodeProxy barcode) => provider.BrushForBarcode(new Data.Barcode(barcode))?.Implementation as BrushProxy;
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Internals
{
    internal interface IBarcodeSelectionFeedback : IOwner<BarcodeSelectionFeedback>
    {
        Core.Common.Feedback.Feedback Selection { get; set; }
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay
{
    public enum BarcodeSelectionBasicOverlayStyle
    {
        Frame,
        Dot
    }

    public interface IBarcodeSelectionBrushProvider
    {
        Brush BrushForBarcode(Data.Barcode barcode);
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle", DoNotGenerateAcw = true)]
    internal sealed class BarcodeSelectionBasicOverlayStyle : Java.Lang.Enum
    {
        internal BarcodeSelectionBasicOverlayStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay", DoNotGenerateAcw = true)]
    internal sealed class BarcodeSelectionBasicOverlayProxy : Java.Lang.Object, IBarcodeSelectionBasicOverlay, IDataCaptureOverlayProxy
    {
        const string ClassName = "com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay";
        const string BrushClass = "com/evsanix/datacapture/core/ui/style/Brush";
        static readonly Dictionary<string, JavaObject> defaultBrushes = new Dictionary<string, JavaObject>();

        internal BarcodeSelectionBasicOverlayProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        JavaObject Self => JavaVm.Get(Handle);

        public BarcodeSelectionBasicOverlay Owner { get; set; }

        /// <summary>A Java overlay for the mode, added to the view when one is given, with the style's default brushes.</summary>
        public static BarcodeSelectionBasicOverlayProxy CreateProxy(BarcodeSelection barcodeSelection, DataCaptureView view, UI.Overlay.BarcodeSelectionBasicOverlayStyle? style)
        {
            var managedStyle = style ?? UI.Overlay.BarcodeSelectionBasicOverlayStyle.Frame;
            var nativeStyle = Barcode.Extensions.Android.Extensions.ToNative(managedStyle);
            var overlay = JavaVm.New(ClassName);
            overlay["barcodeSelection"] = JavaVm.Get(barcodeSelection.Implementation.Handle);
            overlay["view"] = view == null ? null : JavaVm.Get(view.Handle);
            overlay["style"] = JavaVm.Get(nativeStyle.Handle);
            overlay["trackedBrush"] = JavaVm.Get(DefaultTrackedBrushProxy(nativeStyle).Handle);
            overlay["aimedBrush"] = JavaVm.Get(DefaultAimedBrushProxy(nativeStyle).Handle);
            overlay["selectedBrush"] = JavaVm.Get(DefaultSelectedBrushProxy(nativeStyle).Handle);
            overlay["selectingBrush"] = JavaVm.Get(DefaultSelectingBrushProxy(nativeStyle).Handle);
            overlay["shouldShowHints"] = true;
            return GetObject<BarcodeSelectionBasicOverlayProxy>(overlay.Handle, JniHandleOwnership.DoNotTransfer);
        }

        public static BrushProxy DefaultTrackedBrushProxy(BarcodeSelectionBasicOverlayStyle style) => DefaultBrush("tracked", style);
        public static BrushProxy DefaultAimedBrushProxy(BarcodeSelectionBasicOverlayStyle style) => DefaultBrush("aimed", style);
        public static BrushProxy DefaultSelectedBrushProxy(BarcodeSelectionBasicOverlayStyle style) => DefaultBrush("selected", style);
        public static BrushProxy DefaultSelectingBrushProxy(BarcodeSelectionBasicOverlayStyle style) => DefaultBrush("selecting", style);

        /// <summary>The default brush of a kind for a style: one Java Brush per (kind, style), made on first use.</summary>
        static BrushProxy DefaultBrush(string kind, BarcodeSelectionBasicOverlayStyle style)
        {
            string key = kind + "/" + JavaVm.Get(style.Handle)["name"];
            lock (defaultBrushes)
            {
                if (!defaultBrushes.TryGetValue(key, out var brush))
                {
                    defaultBrushes[key] = brush = JavaVm.New(BrushClass);
                    brush["kind"] = kind;
                    brush["style"] = JavaVm.Get(style.Handle);
                }
                return GetObject<BrushProxy>(brush.Handle, JniHandleOwnership.DoNotTransfer);
            }
        }

        Brush GetBrush(string field) => Self[field] is JavaObject brush ? new Brush(GetObject<BrushProxy>(brush.Handle, JniHandleOwnership.DoNotTransfer)) : null;

        void SetBrush(string field, Brush brush) => Self[field] = JavaVm.Get(((BrushProxy)brush.Implementation).Handle);

        public Brush TrackedBrush { get => GetBrush("trackedBrush"); set => SetBrush("trackedBrush", value); }
        public Brush AimedBrush { get => GetBrush("aimedBrush"); set => SetBrush("aimedBrush", value); }
        public Brush SelectedBrush { get => GetBrush("selectedBrush"); set => SetBrush("selectedBrush", value); }
        public Brush SelectingBrush { get => GetBrush("selectingBrush"); set => SetBrush("selectingBrush", value); }

        public bool ShouldShowScanAreaGuides
        {
            get => JavaVm.CallMethod(Self, "getShouldShowScanAreaGuides", "()Z") is true;
            set => JavaVm.CallMethod(Self, "setShouldShowScanAreaGuides", "(Z)V", value);
        }

        public bool ShouldShowHints
        {
            get => JavaVm.CallMethod(Self, "getShouldShowHints", "()Z") is true;
            set => JavaVm.CallMethod(Self, "setShouldShowHints", "(Z)V", value);
        }

        public IViewfinder Viewfinder => JavaVm.CallMethod(Self, "getViewfinder", "()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;") is JavaObject viewfinder
            ? new RectangularViewfinder(GetObject<RectangularViewfinderProxy>(viewfinder.Handle, JniHandleOwnership.DoNotTransfer))
            : null;

        public UI.Overlay.BarcodeSelectionBasicOverlayStyle Style
            => Barcode.Extensions.Android.Extensions.FromNative(GetObject<BarcodeSelectionBasicOverlayStyle>(((JavaObject)Self["style"]).Handle, JniHandleOwnership.DoNotTransfer));

        public int FrozenBackgroundColor
        {
            get => Convert.ToInt32(JavaVm.CallMethod(Self, "getFrozenBackgroundColor", "()I"));
            set => JavaVm.CallMethod(Self, "setFrozenBackgroundColor", "(I)V", value);
        }

        /// <summary>Brushes set per selected barcode (none are set from .NET; the Java side keeps them).</summary>
        public void ClearSelectedBarcodeBrushes() => Self["selectedBarcodeBrushes"] = null;

        void SetText(string hint, string text) => JavaVm.CallMethod(Self, "setTextFor" + hint + "Hint", "(Ljava/lang/String;)V", text);

        public void SetTextForSelectOrDoubleTapToFreezeHint(string text) => SetText("SelectOrDoubleTapToFreeze", text);
        public void SetTextForTapToSelectHint(string text) => SetText("TapToSelect", text);
        public void SetTextForDoubleTapToUnfreezeHint(string text) => SetText("DoubleTapToUnfreeze", text);
        public void SetTextForTapAnywhereToSelectHint(string text) => SetText("TapAnywhereToSelect", text);
        public void SetTextForAimToSelectAutoHint(string text) => SetText("AimToSelectAuto", text);

        public void SetAimedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider)
            => Self["aimedBarcodeBrushProvider"] = brushProvider == null ? null : JavaVm.Get(new BarcodeSelectionBrushProviderRedirector(brushProvider).Handle);

        public void SetTrackedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider)
            => Self["trackedBarcodeBrushProvider"] = brushProvider == null ? null : JavaVm.Get(new BarcodeSelectionBrushProviderRedirector(brushProvider).Handle);
    }
}
