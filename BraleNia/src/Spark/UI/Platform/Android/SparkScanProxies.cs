/*
 * Android-side implementations that sit between public SparkScan types and native proxy objects.
 * The scanning-mode classes build a native Default or Target mode from managed enums with ToNative
 * and convert back with FromNative on every read. The older feedback classes do the same for
 * message, delay, colour and brush. The UI listener is a Java.Lang.Object implementing the native
 * listener interface; it turns button-tap callbacks into delegate calls raised with the owning
 * SparkScanView as sender.
 */
namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android
{
    using Evsanix.DataCapture.Barcode.Extensions.Android;
    using Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android;
    using Evsanix.DataCapture.Barcode.Spark.Feedback;
    using Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android;
    using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
    using Evsanix.DataCapture.Common.Internals;
    using Evsanix.DataCapture.Core.UI.Style;
    using Evsanix.DataCapture.Core.UI.Style.Internals;
    using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
    using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android;
    using global::Android.Graphics;

    internal class SparkScanScanningModeDefaultProxy : ISparkScanScanningModeDefault
    {
        /// <summary>
        /// Native mode object created once in a constructor. The getters read their values back
        /// from it instead of keeping managed copies.
        /// </summary>
        private readonly SparkScanScanningModeProxy.Default proxyInstance;

        public SparkScanScanningModeDefault Owner { get; set; }

        /// <summary>
        /// Exposes the native object as the shared SparkScanScanningModeProxy base type, so callers
        /// can handle Default and Target modes alike.
        /// </summary>
        public SparkScanScanningModeProxy Proxy
        {
            get
            {
                return proxyInstance;
            }
        }

        /// <summary>
        /// The native Default takes the precision in second position here, where the newer overload
        /// passes a preview behaviour instead.
        /// </summary>
        [System.Obsolete("This constructor is obsolete. Use SparkScanScanningModeDefaultProxy(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public SparkScanScanningModeDefaultProxy(
            SparkScanScanningBehavior scanningBehavior, 
            SparkScanScanningPrecision scanningPrecision)
        {
            proxyInstance = new SparkScanScanningModeProxy.Default(
                scanningBehavior.ToNative(),
                scanningPrecision.ToNative());
        }

        public SparkScanScanningModeDefaultProxy(
            SparkScanScanningBehavior scanningBehavior,
            SparkScanPreviewBehavior previewBehavior)
        {
            proxyInstance = new SparkScanScanningModeProxy.Default(
                scanningBehavior.ToNative(),
                previewBehavior.ToNative());
        }

        public SparkScanScanningBehavior ScanningBehavior
        {
            get
            {
                // Converted on each read, so the result follows the native object's current value.
                return proxyInstance.ScanningBehaviorProxy.FromNative();
            }
        }

        [System.Obsolete("Replaced by PreviewBehavior")]
        public SparkScanScanningPrecision ScanningPrecision
        {
            get
            {
                return proxyInstance.ScanningPrecisionProxy.FromNative();
            }
        }

        public SparkScanPreviewBehavior PreviewBehavior
        {
            get
            {
                return proxyInstance.PreviewBehaviorProxy.FromNative();
            }
        }
    }

    /// <summary>
    /// Same shape as the Default wrapper, but it builds a native Target mode; the two differ only
    /// in which native class they create.
    /// </summary>
    internal class SparkScanScanningModeTargetProxy : ISparkScanScanningModeTarget
    {
        private readonly SparkScanScanningModeProxy.Target proxyInstance;

        public SparkScanScanningModeTarget Owner { get; set; }

        public SparkScanScanningModeProxy Proxy
        {
            get
            {
                return proxyInstance;
            }
        }

        [System.Obsolete("This constructor is obsolete. Use SparkScanScanningModeTargetProxy(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public SparkScanScanningModeTargetProxy(
            SparkScanScanningBehavior scanningBehavior,
            SparkScanScanningPrecision scanningPrecision)
        {
            proxyInstance = new SparkScanScanningModeProxy.Target(
                scanningBehavior.ToNative(),
                scanningPrecision.ToNative());
        }

        public SparkScanScanningModeTargetProxy(
            SparkScanScanningBehavior scanningBehavior,
            SparkScanPreviewBehavior previewBehavior)
        {
            proxyInstance = new SparkScanScanningModeProxy.Target(
                scanningBehavior.ToNative(),
                previewBehavior.ToNative());
        }

        public SparkScanScanningBehavior ScanningBehavior
        {
            get
            {
                return proxyInstance.ScanningBehaviorProxy.FromNative();
            }
        }

        [System.Obsolete("Replaced by PreviewBehavior")]
        public SparkScanScanningPrecision ScanningPrecision
        {
            get
            {
                return proxyInstance.ScanningPrecisionProxy.FromNative();
            }
        }
        
        public SparkScanPreviewBehavior PreviewBehavior
        {
            get
            {
                return proxyInstance.PreviewBehaviorProxy.FromNative();
            }
        }        
    }

    [System.Obsolete("Use Error and ISparkScanFeedbackDelegate instead.")]
    internal class SparkScanViewErrorFeedbackProxy : ISparkScanViewErrorFeedback
    {
        private readonly SparkScanViewFeedbackProxy.Error proxyInstance;

        public SparkScanViewErrorFeedback Owner { get; set; }

        public SparkScanViewErrorFeedbackProxy(
            string message,
            System.TimeSpan resumeCapturingDelay)
        {
            // The delay goes to TimeInterval as float seconds: 1.5 s becomes 1.5f, and 250 ms
            // becomes 0.25f. The float cast keeps only about seven significant digits.
            proxyInstance = new SparkScanViewFeedbackProxy.Error(
                message,
                TimeInterval.Seconds((float)resumeCapturingDelay.TotalSeconds));
        }

        public SparkScanViewErrorFeedbackProxy(
            string message,
            System.TimeSpan resumeCapturingDelay,
            Color visualFeedbackColor)
        {
            // ToArgb packs the colour into one int for the native side, and VisualFeedbackColor
            // rebuilds a Color from that int.
            proxyInstance = new SparkScanViewFeedbackProxy.Error(
                message,
                TimeInterval.Seconds((float)resumeCapturingDelay.TotalSeconds),
                visualFeedbackColor.ToArgb());
        }

        public SparkScanViewErrorFeedbackProxy(
            string message,
            System.TimeSpan resumeCapturingDelay,
            Color visualFeedbackColor,
            Brush brush)
        {
            // Requires a non-null brush whose Implementation is a BrushProxy. Any other
            // implementation type throws InvalidCastException at this cast.
            proxyInstance = new SparkScanViewFeedbackProxy.Error(
                message,
                TimeInterval.Seconds((float)resumeCapturingDelay.TotalSeconds),
                visualFeedbackColor.ToArgb(),
                (BrushProxy)brush.Implementation);
        }

        public string Message
        {
            get
            {
                return proxyInstance.Message;
            }
        }

        public System.TimeSpan ResumeCapturingDelay
        {
            get
            {
                // Converts back through seconds: a stored 0.25f reads back as
                // TimeSpan.FromSeconds(0.25), which is 250 ms. Values not exact in float can read
                // back slightly different from what was passed in.
                return System.TimeSpan.FromSeconds(proxyInstance.ResumeCapturingDelayProxy.AsSeconds());
            }
        }

        public Color VisualFeedbackColor
        {
            get
            {
                return new Color(proxyInstance.VisualFeedbackColorProxy);
            }
        }

        public Brush Brush
        {
            get
            {
                // Returns a new Brush wrapper on every read.
                return new Brush((IBrush)proxyInstance.Brush);
            }
        }

        /// <summary>
        /// Hands out the native feedback object in its ISparkScanViewFeedback form.
        /// </summary>
        public ISparkScanViewFeedback GetProxy()
        {
            return proxyInstance;
        }
    }

    [System.Obsolete("Use Success and ISparkScanFeedbackDelegate instead.")]
    internal class SparkScanViewSuccessFeedbackProxy : ISparkScanViewSuccessFeedback
    {
        private readonly SparkScanViewFeedbackProxy.Success proxyInstance;

        public SparkScanViewSuccessFeedback Owner { get; set; }

        /// <summary>
        /// No colour is passed, so VisualFeedbackColor later reports whatever the native Success
        /// object holds.
        /// </summary>
        public SparkScanViewSuccessFeedbackProxy()
        {
            proxyInstance = new SparkScanViewFeedbackProxy.Success();
        }

        public SparkScanViewSuccessFeedbackProxy(Color visualFeedbackColor)
        {
            proxyInstance = new SparkScanViewFeedbackProxy.Success(visualFeedbackColor.ToArgb());
        }

        public Color VisualFeedbackColor
        {
            get
            {
                return new Color(proxyInstance.VisualFeedbackColorProxy);
            }
        }

        public ISparkScanViewFeedback GetProxy()
        {
            return proxyInstance;
        }
    }

    internal class SparkScanViewUiListenerImplementor : Java.Lang.Object, ISparkScanViewUiListenerProxy
    {
        /// <summary>
        /// The view given at construction. Every delegate is raised with it as sender, while the
        /// view passed to each callback travels in the event args.
        /// </summary>
        private readonly SparkScanView sender;

        /// <summary>
        /// Public delegate fields rather than events, so callers assign or combine handlers
        /// directly. A null field means no subscriber.
        /// </summary>
        public System.EventHandler<SparkScanViewEventArgs> OnBarcodeCountButtonTapHandler;
        public System.EventHandler<SparkScanViewEventArgs> OnFastFindButtonTapHandler;
        public System.EventHandler<SparkScanViewEventArgs> OnBarcodeFindButtonTapHandler;

        public SparkScanViewUiListenerImplementor(SparkScanView sender)
        {
            // RequireNotNull rejects a null view here, so the sender of every raised handler is
            // non-null.
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public void OnBarcodeCountButtonTap(SparkScanView view)
        {
            // The null-conditional call makes a tap with no attached handler do nothing.
            OnBarcodeCountButtonTapHandler?.Invoke(sender, new SparkScanViewEventArgs(view));
        }

        [System.Obsolete("This method was renamed. Use OnBarcodeFindButtonTap instead.")]
        public void OnFastFindButtonTap(SparkScanView view)
        {
            OnFastFindButtonTapHandler?.Invoke(sender, new SparkScanViewEventArgs(view));
        }

        public void OnBarcodeFindButtonTap(SparkScanView view)
        {
            OnBarcodeFindButtonTapHandler?.Invoke(sender, new SparkScanViewEventArgs(view));
        }

        public void OnScanningModeChange(SparkScanScanningModeProxy newScanningMode)
        {

        }

        /// <summary>
        /// True only when all three handler fields are null, so a caller can tell whether this
        /// listener has anything to forward. value must not be null, since it is dereferenced.
        /// </summary>
        public static bool IsEmpty(SparkScanViewUiListenerImplementor value)
        {
            return value.OnBarcodeCountButtonTapHandler == null
                && value.OnFastFindButtonTapHandler == null
                && value.OnBarcodeFindButtonTapHandler == null;
        }
    }
}
