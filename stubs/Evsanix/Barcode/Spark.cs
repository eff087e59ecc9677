// Stand-in for the Evsanix barcode SDK's SparkScan types the bindings name but do not hold: the
// SparkScan mode and session, the Java peers of the mode, its scanning modes (default, target), its
// toast settings and barcode feedbacks (success, error), the managed enums of scanning behaviour,
// precision, preview and hand mode with their Java twins, the feedback delegate and the view's UI
// listener interfaces, the internal contracts behind the facades, and the coordinator layout the
// MAUI view hosts the native view in. Values are kept on the Java objects.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android;
using Evsanix.DataCapture.Barcode.Internal;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Internal;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.UI;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using JavaSide;
using BarcodeProxy = Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy;
using CoreFeedback = Evsanix.DataCapture.Core.Common.Feedback.Feedback;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>The SparkScan mode: one barcode per trigger, shown in the SparkScan view; forwards to its Java peer.</summary>
    public class SparkScan : IDataCaptureMode
    {
        internal SparkScanProxy Implementation { get; }

        public SparkScan()
        {
            Implementation = SparkScanProxy.CreateProxy();
        }

        IDataCaptureModeProxy IDataCaptureMode.GetProxy() => Implementation;
    }

    /// <summary>What one SparkScan trigger recognized.</summary>
    public class SparkScanSession
    {
        internal ISparkScanSession Implementation { get; }

        internal SparkScanSession(ISparkScanSession implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Internals
{
    internal interface ISparkScanSession : IOwner<SparkScanSession>
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScan", DoNotGenerateAcw = true)]
    internal sealed class SparkScanProxy : Java.Lang.Object, IDataCaptureModeProxy
    {
        const string ClassName = "com/evsanix/datacapture/barcode/spark/capture/SparkScan";
        const string SettingsClass = "com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings";

        static SparkScanProxy()
        {
            BarcodeModeJava.RegisterMode(ClassName, SettingsClass, "com/evsanix/datacapture/barcode/spark/capture/SparkScanListener");
        }

        internal SparkScanProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal DataCaptureContext Context { get; private set; }

        void IDataCaptureModeProxy.SetContext(DataCaptureContext context) => Context = context;

        internal static SparkScanProxy CreateProxy()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SparkScanProxy).TypeHandle);
            var mode = (JavaObject)JavaVm.CallStatic(ClassName, "forDataCaptureContext", $"(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;L{SettingsClass};)L{ClassName};",
                null, JavaVm.New(SettingsClass));
            return GetObject<SparkScanProxy>(mode.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener", "", "")]
    internal interface ISparkScanViewUiListenerProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("onBarcodeCountButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "")]
        void OnBarcodeCountButtonTap(SparkScanView view);
        [Register("onFastFindButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "")]
        void OnFastFindButtonTap(SparkScanView view);
        [Register("onBarcodeFindButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "")]
        void OnBarcodeFindButtonTap(SparkScanView view);
        [Register("onScanningModeChange", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", "")]
        void OnScanningModeChange(SparkScanScanningModeProxy newScanningMode);
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    /// <summary>The feedback given for one scanned barcode (success or error).</summary>
    public abstract class SparkScanBarcodeFeedback
    {
    }

    /// <summary>Decides the feedback for each scanned barcode.</summary>
    public interface ISparkScanFeedbackDelegate
    {
        SparkScanBarcodeFeedback GetFeedbackForBarcode(Data.Barcode barcode);
    }

    /// <summary>The sounds/vibrations of success and error; forwards to its Java peer.</summary>
    public class SparkScanFeedback
    {
        internal ISparkScanFeedback Implementation { get; }

        internal SparkScanFeedback(ISparkScanFeedback implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Internal
{
    internal interface ISparkScanFeedback : IOwner<SparkScanFeedback>
    {
        CoreFeedback Success { get; set; }
        CoreFeedback Error { get; set; }
    }

    internal interface ISparkScanBarcodeSuccessFeedback : IOwner<SparkScanBarcodeSuccessFeedback>
    {
        Color VisualFeedbackColor { get; }
        Brush Brush { get; }
        CoreFeedback Feedback { get; }
        SparkScanBarcodeFeedbackProxy GetProxy();
    }

    internal interface ISparkScanBarcodeErrorFeedback : IOwner<SparkScanBarcodeErrorFeedback>
    {
        string Message { get; }
        TimeSpan ResumeCapturingDelay { get; }
        Color VisualFeedbackColor { get; }
        Brush Brush { get; }
        CoreFeedback Feedback { get; }
        SparkScanBarcodeFeedbackProxy GetProxy();
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android
{
    /// <summary>Java SparkScanBarcodeFeedback: its Success and Error kinds keep colour, brush and feedback on the Java object.</summary>
    [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback", DoNotGenerateAcw = true)]
    internal abstract class SparkScanBarcodeFeedbackProxy : Java.Lang.Object
    {
        /// <summary>The colour a feedback shows when none is given (opaque white).</summary>
        const int DefaultVisualFeedbackColor = unchecked((int)0xFFFFFFFF);

        protected SparkScanBarcodeFeedbackProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected SparkScanBarcodeFeedbackProxy(string className, int? visualFeedbackColor, BrushProxy brush, FeedbackProxy feedback)
            : base(JavaVm.New(className).Handle, JniHandleOwnership.TransferLocalRef)
        {
            var self = JavaVm.Get(Handle);
            self["visualFeedbackColor"] = visualFeedbackColor ?? DefaultVisualFeedbackColor;
            self["brush"] = brush == null ? JavaVm.New("com/evsanix/datacapture/core/ui/style/Brush") : JavaVm.Get(brush.Handle);
            self["feedback"] = feedback == null ? null : JavaVm.Get(feedback.Handle);
        }

        public int VisualFeedbackColorProxy => Convert.ToInt32(JavaVm.Get(Handle)["visualFeedbackColor"]);

        public BrushProxy BrushProxy => GetObject<BrushProxy>(((JavaObject)JavaVm.Get(Handle)["brush"]).Handle, JniHandleOwnership.DoNotTransfer);

        [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Success", DoNotGenerateAcw = true)]
        internal sealed class SuccessProxy : SparkScanBarcodeFeedbackProxy
        {
            const string ClassName = "com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Success";

            internal SuccessProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public SuccessProxy() : base(ClassName, null, null, null) { }
            public SuccessProxy(int visualFeedbackColor) : base(ClassName, visualFeedbackColor, null, null) { }
            public SuccessProxy(int visualFeedbackColor, BrushProxy brush) : base(ClassName, visualFeedbackColor, brush, null) { }
            public SuccessProxy(int visualFeedbackColor, BrushProxy brush, FeedbackProxy feedback) : base(ClassName, visualFeedbackColor, brush, feedback) { }
        }

        [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Error", DoNotGenerateAcw = true)]
        internal sealed class ErrorProxy : SparkScanBarcodeFeedbackProxy
        {
            const string ClassName = "com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Error";

            internal ErrorProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public ErrorProxy(string message, TimeInterval resumeCapturingDelay, int? visualFeedbackColor = null, BrushProxy brush = null, FeedbackProxy feedback = null)
                : base(ClassName, visualFeedbackColor, brush, feedback)
            {
                var self = JavaVm.Get(Handle);
                self["message"] = message;
                self["resumeCapturingDelay"] = JavaVm.Get(resumeCapturingDelay.Handle);
            }

            public string Message => JavaVm.Get(Handle)["message"] as string;

            public TimeInterval ResumeCapturingDelayProxy => GetObject<TimeInterval>(((JavaObject)JavaVm.Get(Handle)["resumeCapturingDelay"]).Handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    internal class SparkScanBarcodeErrorFeedbackProxy : ISparkScanBarcodeErrorFeedback
    {
        readonly SparkScanBarcodeFeedbackProxy.ErrorProxy proxyInstance;
        readonly CoreFeedback feedback;

        public SparkScanBarcodeErrorFeedback Owner { get; set; }

        public SparkScanBarcodeErrorFeedbackProxy(string message, TimeSpan resumeCapturingDelay)
            => proxyInstance = new SparkScanBarcodeFeedbackProxy.ErrorProxy(message, TimeInterval.Seconds((float)resumeCapturingDelay.TotalSeconds));

        public SparkScanBarcodeErrorFeedbackProxy(string message, TimeSpan resumeCapturingDelay, Color visualFeedbackColor)
            => proxyInstance = new SparkScanBarcodeFeedbackProxy.ErrorProxy(message, TimeInterval.Seconds((float)resumeCapturingDelay.TotalSeconds), visualFeedbackColor.ToArgb());

        public SparkScanBarcodeErrorFeedbackProxy(string message, TimeSpan resumeCapturingDelay, Color visualFeedbackColor, Brush brush)
            => proxyInstance = new SparkScanBarcodeFeedbackProxy.ErrorProxy(message, TimeInterval.Seconds((float)resumeCapturingDelay.TotalSeconds), visualFeedbackColor.ToArgb(), (BrushProxy)brush.Implementation);

        public SparkScanBarcodeErrorFeedbackProxy(string message, TimeSpan resumeCapturingDelay, Color visualFeedbackColor, Brush brush, CoreFeedback feedback)
        {
            proxyInstance = new SparkScanBarcodeFeedbackProxy.ErrorProxy(message, TimeInterval.Seconds((float)resumeCapturingDelay.TotalSeconds), visualFeedbackColor.ToArgb(), (BrushProxy)brush.Implementation, feedback?.Implementation);
            this.feedback = feedback;
        }

        public string Message => proxyInstance.Message;
        public TimeSpan ResumeCapturingDelay => TimeSpan.FromSeconds(proxyInstance.ResumeCapturingDelayProxy.AsSeconds());
        public Color VisualFeedbackColor => new Color(proxyInstance.VisualFeedbackColorProxy);
        public Brush Brush => new Brush(proxyInstance.BrushProxy);
        public CoreFeedback Feedback => feedback;
        public SparkScanBarcodeFeedbackProxy GetProxy() => proxyInstance;
    }

    [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate", "", "")]
    internal interface ISparkScanFeedbackDelegateProxy : IJavaObject, Java.Interop.IJavaPeerable
    {
        [Register("getFeedbackForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback;", "")]
        SparkScanBarcodeFeedbackProxy GetFeedbackForBarcode(BarcodeProxy barcode);
    }

    /// <summary>Java feedback delegate that asks the managed delegate for each barcode.</summary>
    internal sealed class SparkScanFeedbackDelegateRedirector : Java.Lang.Object, ISparkScanFeedbackDelegateProxy
    {
        readonly ISparkScanFeedbackDelegate feedbackDelegate;

        public SparkScanFeedbackDelegateRedirector(ISparkScanFeedbackDelegate feedbackDelegate)
        {
            this.feedbackDelegate = ArgumentValidation.RequireNotNull(feedbackDelegate, nameof(feedbackDelegate));
        }

        public SparkScanBarcodeFeedbackProxy GetFeedbackForBarcode(BarcodeProxy barcode) => feedbackDelegate.GetFeedbackForBarcode(new Data.Barcode(barcode)) switch
        {
            SparkScanBarcodeSuccessFeedback success => success.Implementation.GetProxy(),
            SparkScanBarcodeErrorFeedback error => error.Implementation.GetProxy(),
            _ => null
        };
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public enum SparkScanScanningBehavior
    {
        Single,
        Continuous
    }

    public enum SparkScanScanningPrecision
    {
        Default,
        Accurate
    }

    public enum SparkScanPreviewBehavior
    {
        Default,
        Persistent
    }

    public enum SparkScanViewHandMode
    {
        Left,
        Right
    }

    /// <summary>How the SparkScan view scans (default or target mode).</summary>
    public interface ISparkScanScanningMode
    {
    }

    /// <summary>A visual feedback the SparkScan view shows (success or error).</summary>
    public interface ISparkScanViewFeedback
    {
    }

    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior", DoNotGenerateAcw = true)]
    internal sealed class SparkScanScanningBehaviorProxy : Java.Lang.Enum
    {
        internal SparkScanScanningBehaviorProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision", DoNotGenerateAcw = true)]
    internal sealed class SparkScanScanningPrecisionProxy : Java.Lang.Enum
    {
        internal SparkScanScanningPrecisionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior", DoNotGenerateAcw = true)]
    internal sealed class SparkScanPreviewBehaviorProxy : Java.Lang.Enum
    {
        internal SparkScanPreviewBehaviorProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>Java SparkScanScanningMode: Default and Target keep behaviour, precision and preview on the Java object.</summary>
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", DoNotGenerateAcw = true)]
    internal abstract class SparkScanScanningModeProxy : Java.Lang.Object
    {
        protected SparkScanScanningModeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected SparkScanScanningModeProxy(string className, SparkScanScanningBehaviorProxy behavior, SparkScanScanningPrecisionProxy precision, SparkScanPreviewBehaviorProxy preview)
            : base(JavaVm.New(className).Handle, JniHandleOwnership.TransferLocalRef)
        {
            var self = JavaVm.Get(Handle);
            self["scanningBehavior"] = JavaVm.Get(behavior.Handle);
            self["scanningPrecision"] = precision == null ? null : JavaVm.Get(precision.Handle);
            self["previewBehavior"] = preview == null ? null : JavaVm.Get(preview.Handle);
        }

        T Field<T>(string name) where T : Java.Lang.Enum => JavaVm.Get(Handle)[name] is JavaObject value ? GetObject<T>(value.Handle, JniHandleOwnership.DoNotTransfer) : null;

        public SparkScanScanningBehaviorProxy ScanningBehaviorProxy => Field<SparkScanScanningBehaviorProxy>("scanningBehavior");

        /// <summary>The precision given, else the one the preview behaviour implies (persistent preview → accurate).</summary>
        public SparkScanScanningPrecisionProxy ScanningPrecisionProxy => Field<SparkScanScanningPrecisionProxy>("scanningPrecision")
            ?? Barcode.Extensions.Android.Extensions.ToNative(PreviewBehaviorProxy?.FromNativePreview() == SparkScanPreviewBehavior.Persistent ? SparkScanScanningPrecision.Accurate : SparkScanScanningPrecision.Default);

        /// <summary>The preview behaviour given, else the one the precision implies (accurate → persistent).</summary>
        public SparkScanPreviewBehaviorProxy PreviewBehaviorProxy => Field<SparkScanPreviewBehaviorProxy>("previewBehavior")
            ?? Barcode.Extensions.Android.Extensions.ToNative(Field<SparkScanScanningPrecisionProxy>("scanningPrecision")?.FromNativePrecision() == SparkScanScanningPrecision.Accurate ? SparkScanPreviewBehavior.Persistent : SparkScanPreviewBehavior.Default);

        [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default", DoNotGenerateAcw = true)]
        internal sealed class Default : SparkScanScanningModeProxy
        {
            const string ClassName = "com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default";

            internal Default(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public Default(SparkScanScanningBehaviorProxy behavior, SparkScanScanningPrecisionProxy precision) : base(ClassName, behavior, precision, null) { }
            public Default(SparkScanScanningBehaviorProxy behavior, SparkScanPreviewBehaviorProxy preview) : base(ClassName, behavior, null, preview) { }
        }

        [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target", DoNotGenerateAcw = true)]
        internal sealed class Target : SparkScanScanningModeProxy
        {
            const string ClassName = "com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target";

            internal Target(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public Target(SparkScanScanningBehaviorProxy behavior, SparkScanScanningPrecisionProxy precision) : base(ClassName, behavior, precision, null) { }
            public Target(SparkScanScanningBehaviorProxy behavior, SparkScanPreviewBehaviorProxy preview) : base(ClassName, behavior, null, preview) { }
        }
    }

    /// <summary>Java SparkScanToastSettings: bean properties on the Java object.</summary>
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings", DoNotGenerateAcw = true)]
    internal sealed class SparkScanToastSettingsProxy : Java.Lang.Object, ISparkScanToastSettings
    {
        internal SparkScanToastSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public SparkScanToastSettingsProxy() : base(JavaVm.New("com/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings").Handle, JniHandleOwnership.TransferLocalRef)
        {
            JavaVm.Get(Handle)["toastEnabled"] = true;
        }

        public SparkScanToastSettings Owner { get; set; }

        string Text([CallerMemberName] string name = null) => JavaVm.CallMethod(JavaVm.Get(Handle), "get" + name, "()Ljava/lang/String;") as string;

        void SetText(string value, [CallerMemberName] string name = null) => JavaVm.CallMethod(JavaVm.Get(Handle), "set" + name, "(Ljava/lang/String;)V", value);

        Color? ColorValue(string name) => JavaVm.Get(Handle)[name] is int argb ? new Color(argb) : null;

        public bool ToastEnabled
        {
            get => JavaVm.CallMethod(JavaVm.Get(Handle), "getToastEnabled", "()Z") is true;
            set => JavaVm.CallMethod(JavaVm.Get(Handle), "setToastEnabled", "(Z)V", value);
        }

        public Color? ToastBackgroundColor { get => ColorValue("toastBackgroundColor"); set => JavaVm.Get(Handle)["toastBackgroundColor"] = value?.ToArgb(); }
        public Color? ToastTextColor { get => ColorValue("toastTextColor"); set => JavaVm.Get(Handle)["toastTextColor"] = value?.ToArgb(); }
        public string TargetModeEnabledMessage { get => Text(); set => SetText(value); }
        public string TargetModeDisabledMessage { get => Text(); set => SetText(value); }
        public string ContinuousModeEnabledMessage { get => Text(); set => SetText(value); }
        public string ContinuousModeDisabledMessage { get => Text(); set => SetText(value); }
        public string CameraTimeoutMessage { get => Text(); set => SetText(value); }
        public string ScanPausedMessage { get => Text(); set => SetText(value); }
        public string ZoomedInMessage { get => Text(); set => SetText(value); }
        public string ZoomedOutMessage { get => Text(); set => SetText(value); }
        public string TorchEnabledMessage { get => Text(); set => SetText(value); }
        public string TorchDisabledMessage { get => Text(); set => SetText(value); }
        public string UserFacingCameraEnabledMessage { get => Text(); set => SetText(value); }
        public string WorldFacingCameraEnabledMessage { get => Text(); set => SetText(value); }
    }

    /// <summary>The layout a host puts the SparkScan view in (a CoordinatorLayout).</summary>
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanCoordinatorLayout", DoNotGenerateAcw = true)]
    public class SparkScanCoordinatorLayout : AndroidX.CoordinatorLayout.Widget.CoordinatorLayout
    {
        public SparkScanCoordinatorLayout(Context context) : base(context) { }

        protected SparkScanCoordinatorLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    internal static class SparkScanEnumExtensions
    {
        internal static SparkScanPreviewBehavior FromNativePreview(this SparkScanPreviewBehaviorProxy value) => Barcode.Extensions.Android.Extensions.FromNative(value);
        internal static SparkScanScanningPrecision FromNativePrecision(this SparkScanScanningPrecisionProxy value) => Barcode.Extensions.Android.Extensions.FromNative(value);
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.UI.Internals
{
    internal interface ISparkScanScanningModeDefault : IOwner<SparkScanScanningModeDefault>
    {
        SparkScanScanningBehavior ScanningBehavior { get; }
        SparkScanScanningPrecision ScanningPrecision { get; }
        SparkScanPreviewBehavior PreviewBehavior { get; }
    }

    internal interface ISparkScanScanningModeTarget : IOwner<SparkScanScanningModeTarget>
    {
        SparkScanScanningBehavior ScanningBehavior { get; }
        SparkScanScanningPrecision ScanningPrecision { get; }
        SparkScanPreviewBehavior PreviewBehavior { get; }
    }

    internal interface ISparkScanViewErrorFeedback : IOwner<SparkScanViewErrorFeedback>
    {
        string Message { get; }
        TimeSpan ResumeCapturingDelay { get; }
        Color VisualFeedbackColor { get; }
        Brush Brush { get; }
        ISparkScanViewFeedback GetProxy();
    }

    internal interface ISparkScanViewSuccessFeedback : IOwner<SparkScanViewSuccessFeedback>
    {
        Color VisualFeedbackColor { get; }
        ISparkScanViewFeedback GetProxy();
    }

    internal interface ISparkScanToastSettings : IOwner<SparkScanToastSettings>
    {
        bool ToastEnabled { get; set; }
        Color? ToastBackgroundColor { get; set; }
        Color? ToastTextColor { get; set; }
        string TargetModeEnabledMessage { get; set; }
        string TargetModeDisabledMessage { get; set; }
        string ContinuousModeEnabledMessage { get; set; }
        string ContinuousModeDisabledMessage { get; set; }
        string CameraTimeoutMessage { get; set; }
        string ScanPausedMessage { get; set; }
        string ZoomedInMessage { get; set; }
        string ZoomedOutMessage { get; set; }
        string TorchEnabledMessage { get; set; }
        string TorchDisabledMessage { get; set; }
        string UserFacingCameraEnabledMessage { get; set; }
        string WorldFacingCameraEnabledMessage { get; set; }
    }

    internal interface ISparkScanViewSettings : IOwner<SparkScanViewSettings>
    {
        TimeSpan TriggerButtonCollapseTimeout { get; set; }
        TimeSpan ContinuousCaptureTimeout { get; set; }
        ISparkScanScanningMode DefaultScanningMode { get; set; }
        TorchState DefaultTorchState { get; set; }
        bool SoundEnabled { get; set; }
        bool HapticEnabled { get; set; }
        SparkScanViewHandMode DefaultHandMode { get; set; }
        bool HoldToScanEnabled { get; set; }
        bool HardwareTriggerEnabled { get; set; }
        int? HardwareTriggerKeyCode { get; set; }
        float ZoomFactorOut { get; set; }
        float ZoomFactorIn { get; set; }
        float TargetZoomFactorOut { get; set; }
        float TargetZoomFactorIn { get; set; }
        SparkScanToastSettings ToastSettings { get; set; }
        bool VisualFeedbackEnabled { get; set; }
        TimeSpan InactiveStateTimeout { get; set; }
        CameraPosition DefaultCameraPosition { get; set; }
    }
}

namespace Evsanix.DataCapture.Barcode.Internal
{
    /// <summary>Java side of the SparkScan view's static defaults the view reads: each answers a default of its type.</summary>
    internal static class SparkScanViewDefaultsJava
    {
        [ModuleInitializer]
        internal static void Register() =>
            JavaVm.Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults", "getDefaultBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;",
                call => JavaVm.New("com/evsanix/datacapture/core/ui/style/Brush"));
    }
}
