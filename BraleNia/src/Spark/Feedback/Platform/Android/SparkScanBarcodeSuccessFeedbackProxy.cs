/*
 * Wraps a native success-feedback proxy for Android. Each constructor builds a
 * SparkScanBarcodeFeedbackProxy.SuccessProxy from the color, packed into an ARGB int, plus an
 * optional brush and feedback, each cast to its platform proxy type. The proxy is the source of
 * the color and, unless one was supplied, of the brush. GetProxy hands the proxy to callers that
 * need the native object.
 */
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Internal;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using BrushProxy = Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android;

internal class SparkScanBarcodeSuccessFeedbackProxy : ISparkScanBarcodeSuccessFeedback, IOwner<SparkScanBarcodeSuccessFeedback>
{
    private readonly SparkScanBarcodeFeedbackProxy.SuccessProxy proxyInstance;
    private readonly Core.Common.Feedback.Feedback feedback;
    private Core.UI.Style.Brush brush;
    public SparkScanBarcodeSuccessFeedback Owner { get; set; }

    /// <summary>
    /// Builds a new Android Color from the proxy's packed int on every read; nothing is cached.
    /// </summary>
    public global::Android.Graphics.Color VisualFeedbackColor => new(proxyInstance.VisualFeedbackColorProxy);

    /// <summary>
    /// Wraps the proxy's brush on the first read and reuses that wrapper afterwards; the
    /// three-argument constructor presets it to the brush passed in.
    /// </summary>
    public Core.UI.Style.Brush Brush => brush ??= new Core.UI.Style.Brush(proxyInstance.BrushProxy);

    /// <summary>
    /// Stays null unless the three-argument constructor supplied a feedback.
    /// </summary>
    public Core.Common.Feedback.Feedback Feedback => feedback;

    public SparkScanBarcodeSuccessFeedbackProxy()
    {
        proxyInstance = new SparkScanBarcodeFeedbackProxy.SuccessProxy();
    }

    public SparkScanBarcodeSuccessFeedbackProxy(global::Android.Graphics.Color visualFeedbackColor)
    {
        proxyInstance = new SparkScanBarcodeFeedbackProxy.SuccessProxy(visualFeedbackColor.ToArgb());
    }

    public SparkScanBarcodeSuccessFeedbackProxy(global::Android.Graphics.Color visualFeedbackColor, Brush brush)
    {
        // The cast needs a non-null brush whose Implementation is a BrushProxy; a null brush
        // throws here.
        proxyInstance = new SparkScanBarcodeFeedbackProxy.SuccessProxy(visualFeedbackColor.ToArgb(), (BrushProxy)brush.Implementation);
    }

    public SparkScanBarcodeSuccessFeedbackProxy(global::Android.Graphics.Color visualFeedbackColor, Brush brush,
        Core.Common.Feedback.Feedback feedback)
    {
        proxyInstance = new SparkScanBarcodeFeedbackProxy.SuccessProxy(visualFeedbackColor.ToArgb(), (BrushProxy)brush.Implementation,
            feedback?.Implementation as FeedbackProxy);
        this.brush = brush;
        this.feedback = feedback;
    }

    public SparkScanBarcodeFeedbackProxy GetProxy() => proxyInstance;
}
