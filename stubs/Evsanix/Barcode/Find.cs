// Stand-in for the Evsanix barcode SDK's find types the bindings name but do not hold: the BarcodeFind
// mode and its settings facade, the found item, the transformer, the find feedback and view-settings
// contracts, the view's UI listener interface, and the native Android BarcodeFindView
// (com/evsanix/datacapture/barcode/find/ui/BarcodeFindView): a RelativeLayout made for a context, a
// mode and view settings, whose options and searching state live on its Java object.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Find.Capture;
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Find.Feedback;
using Evsanix.DataCapture.Barcode.Find.UI;
using Evsanix.DataCapture.Barcode.Internal;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using JavaSide;

namespace Evsanix.DataCapture.Barcode.Find.Capture
{
    public interface IBarcodeFindTransformer
    {
        string TransformBarcodeData(string data);
    }

    /// <summary>Settings of the find mode; forwards to its Java peer.</summary>
    public class BarcodeFindSettings
    {
        static BarcodeFindSettings()
        {
            Container.Register<IBarcodeFindSettings>(() => new BarcodeFindSettingsProxy());
        }

        internal IBarcodeFindSettings Implementation { get; }

        public BarcodeFindSettings()
        {
            Implementation = Container.Resolve<IBarcodeFindSettings>();
            Implementation.Owner = this;
        }
    }

    /// <summary>The find mode: looks for a list of items; forwards to its Java peer.</summary>
    public class BarcodeFind : IDataCaptureMode
    {
        internal Platform.Android.BarcodeFindProxy Implementation { get; }

        public BarcodeFind(BarcodeFindSettings settings)
        {
            Implementation = BarcodeFindProxy.CreateProxy(ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        IDataCaptureModeProxy IDataCaptureMode.GetProxy() => Implementation;
    }

    /// <summary>An item the find mode found.</summary>
    public class BarcodeFindItem
    {
        internal BarcodeFindItemProxy Implementation { get; }

        internal BarcodeFindItem(BarcodeFindItemProxy proxy)
        {
            Implementation = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Find.Capture.Internals
{
    internal interface IBarcodeFindSettings : IOwner<BarcodeFindSettings>
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindItem", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFindItemProxy : Java.Lang.Object
    {
        internal BarcodeFindItemProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFind", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFindProxy : Java.Lang.Object, IDataCaptureModeProxy
    {
        const string ClassName = "com/evsanix/datacapture/barcode/find/capture/BarcodeFind";
        const string SettingsClass = "com/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings";

        static BarcodeFindProxy()
        {
            BarcodeModeJava.RegisterMode(ClassName, SettingsClass, "com/evsanix/datacapture/barcode/find/capture/BarcodeFindListener");
            BarcodeModeJava.RegisterSymbologies(SettingsClass);
        }

        internal BarcodeFindProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal DataCaptureContext Context { get; private set; }

        void IDataCaptureModeProxy.SetContext(DataCaptureContext context) => Context = context;

        internal static BarcodeFindProxy CreateProxy(BarcodeFindSettings settings)
        {
            RuntimeHelpers.RunClassConstructor(typeof(BarcodeFindProxy).TypeHandle);
            var mode = (JavaObject)JavaVm.CallStatic(ClassName, "forDataCaptureContext", $"(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;L{SettingsClass};)L{ClassName};",
                null, JavaVm.Get(((Java.Lang.Object)settings.Implementation).Handle));
            return GetObject<BarcodeFindProxy>(mode.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Find.Feedback.Internals
{
    internal interface IBarcodeFindFeedback : IOwner<BarcodeFindFeedback>
    {
        Core.Common.Feedback.Feedback Found { get; set; }
    }
}

namespace Evsanix.DataCapture.Barcode.Find.Feedback.Platform.Android
{
    using Evsanix.DataCapture.Barcode.Find.Feedback.Internals;
    using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

    [Register("com/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFindFeedbackProxy : Java.Lang.Object, IBarcodeFindFeedback
    {
        internal BarcodeFindFeedbackProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BarcodeFindFeedback Owner { get; set; }

        /// <summary>A new Java feedback whose found feedback is a new Java Feedback.</summary>
        public static IBarcodeFindFeedback DefaultFeedbackProxy()
        {
            var feedback = JavaVm.New("com/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback");
            feedback["found"] = JavaVm.New("com/evsanix/datacapture/core/common/feedback/Feedback");
            return GetObject<BarcodeFindFeedbackProxy>(feedback.Handle, JniHandleOwnership.DoNotTransfer);
        }

        public Core.Common.Feedback.Feedback Found
        {
            get => JavaVm.CallMethod(JavaVm.Get(Handle), "getFound", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;") is JavaObject found
                ? new Core.Common.Feedback.Feedback(GetObject<FeedbackProxy>(found.Handle, JniHandleOwnership.DoNotTransfer))
                : null;
            set => JavaVm.CallMethod(JavaVm.Get(Handle), "setFound", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", JavaVm.Get(value.Implementation.Handle));
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Find.UI.Internals
{
    internal interface IBarcodeFindViewSettings : IOwner<BarcodeFindViewSettings>
    {
        Color InListItemColor { get; }
        Color NotInListItemColor { get; }
        bool SoundEnabled { get; }
        bool HapticEnabled { get; }
    }
}

namespace Evsanix.DataCapture.Barcode.Find.UI
{
    [Register("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener", "", "Evsanix.DataCapture.Barcode.Find.UI.IBarcodeFindViewUiListenerProxyInvoker")]
    internal interface IBarcodeFindViewUiListenerProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("onFinishButtonTapped", "(Ljava/util/Set;)V", "GetOnFinishButtonTapped_Ljava_util_Set_Handler:Evsanix.DataCapture.Barcode.Find.UI.IBarcodeFindViewUiListenerProxyInvoker, BraleNia")]
        void OnFinishButtonTapped(ICollection<BarcodeFindItemProxy> foundItems);
    }

    /// <summary>The native find view: camera preview with the find mode's overlays and controls.</summary>
    [Register("com/evsanix/datacapture/barcode/find/ui/BarcodeFindView", DoNotGenerateAcw = true)]
    public class BarcodeFindView : RelativeLayout
    {
        const string ClassName = "com/evsanix/datacapture/barcode/find/ui/BarcodeFindView";

        protected BarcodeFindView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        JavaObject Self => JavaVm.Get(Handle);

        /// <summary>A find view over the context and mode, added to <paramref name="parentView"/>.</summary>
        public static BarcodeFindView Create(ViewGroup parentView, DataCaptureContext dataCaptureContext, BarcodeFind barcodeFind, BarcodeFindViewSettings viewSettings)
        {
            ArgumentValidation.RequireNotNull(parentView, nameof(parentView));
            ArgumentValidation.RequireNotNull(dataCaptureContext, nameof(dataCaptureContext));
            ArgumentValidation.RequireNotNull(barcodeFind, nameof(barcodeFind));
            ArgumentValidation.RequireNotNull(viewSettings, nameof(viewSettings));
            var view = JavaVm.New(ClassName);
            view["dataCaptureContext"] = JavaVm.Get(((Java.Lang.Object)dataCaptureContext.Implementation).Handle);
            view["barcodeFind"] = JavaVm.Get(barcodeFind.Implementation.Handle);
            view["settings"] = JavaVm.Get(((Java.Lang.Object)viewSettings.Implementation).Handle);
            var findView = GetObject<BarcodeFindView>(view.Handle, JniHandleOwnership.DoNotTransfer);
            parentView.AddView(findView);
            return findView;
        }

        bool GetFlag(string name, bool byDefault) => JavaVm.CallMethod(Self, "get" + name, "()Z") is true || (byDefault && !Self.Fields.ContainsKey(char.ToLowerInvariant(name[0]) + name.Substring(1)));

        void SetFlag(string name, bool value) => JavaVm.CallMethod(Self, "set" + name, "(Z)V", value);

        string GetText(string name) => JavaVm.CallMethod(Self, "get" + name, "()Ljava/lang/String;") as string;

        void SetText(string name, string value) => JavaVm.CallMethod(Self, "set" + name, "(Ljava/lang/String;)V", value);

        public bool ShouldShowUserGuidanceView { get => GetFlag(nameof(ShouldShowUserGuidanceView), true); set => SetFlag(nameof(ShouldShowUserGuidanceView), value); }
        public bool ShouldShowHints { get => GetFlag(nameof(ShouldShowHints), true); set => SetFlag(nameof(ShouldShowHints), value); }
        public bool ShouldShowCarousel { get => GetFlag(nameof(ShouldShowCarousel), true); set => SetFlag(nameof(ShouldShowCarousel), value); }
        public bool ShouldShowPauseButton { get => GetFlag(nameof(ShouldShowPauseButton), true); set => SetFlag(nameof(ShouldShowPauseButton), value); }
        public bool ShouldShowFinishButton { get => GetFlag(nameof(ShouldShowFinishButton), true); set => SetFlag(nameof(ShouldShowFinishButton), value); }
        public bool ShouldShowProgressBar { get => GetFlag(nameof(ShouldShowProgressBar), false); set => SetFlag(nameof(ShouldShowProgressBar), value); }
        public bool ShouldShowTorchControl { get => GetFlag(nameof(ShouldShowTorchControl), false); set => SetFlag(nameof(ShouldShowTorchControl), value); }

        public Anchor TorchControlPosition
        {
            get => Self["torchControlPosition"] is string name ? Enum.Parse<Anchor>(name) : Anchor.TopLeft;
            set => Self["torchControlPosition"] = value.ToString();
        }

        public string TextForCollapseCardsButton { get => GetText(nameof(TextForCollapseCardsButton)); set => SetText(nameof(TextForCollapseCardsButton), value); }
        public string TextForAllItemsFoundSuccessfullyHint { get => GetText(nameof(TextForAllItemsFoundSuccessfullyHint)); set => SetText(nameof(TextForAllItemsFoundSuccessfullyHint), value); }
        public string TextForPointAtBarcodesToSearchHint { get => GetText(nameof(TextForPointAtBarcodesToSearchHint)); set => SetText(nameof(TextForPointAtBarcodesToSearchHint), value); }
        public string TextForMoveCloserToBarcodesHint { get => GetText(nameof(TextForMoveCloserToBarcodesHint)); set => SetText(nameof(TextForMoveCloserToBarcodesHint), value); }
        public string TextForTapShutterToPauseScreenHint { get => GetText(nameof(TextForTapShutterToPauseScreenHint)); set => SetText(nameof(TextForTapShutterToPauseScreenHint), value); }
        public string TextForTapShutterToResumeSearchHint { get => GetText(nameof(TextForTapShutterToResumeSearchHint)); set => SetText(nameof(TextForTapShutterToResumeSearchHint), value); }

        void Search(string state)
        {
            Self["searchState"] = state;
            if (Self["barcodeFind"] is JavaObject mode)
            {
                mode["enabled"] = state == "started";
            }
        }

        public void StartSearching() => Search("started");
        public void PauseSearching() => Search("paused");
        public void StopSearching() => Search("stopped");

        public void OnPause() => Self["resumed"] = false;
        public void OnResume() => Self["resumed"] = true;
    }
}
