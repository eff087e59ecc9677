/*
 * Success-side counterpart of the error feedback wrapper, without message or delay. Its static
 * constructor registers four named factories in Container, and each constructor resolves one by
 * name, passing its optional colour, brush and feedback in a string-keyed dictionary. The resolved
 * implementation gets Owner set back to this object, and the three getters read straight through
 * to it.
 */
namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    using System.Collections.Generic;
    using Android.Graphics;
    using Evsanix.DataCapture.Barcode.Spark.Feedback.Internal;
    using Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android;
    using Evsanix.DataCapture.Common.Internals;
    using Evsanix.DataCapture.Core.Common.Feedback;
    using Evsanix.DataCapture.Core.UI.Style;

    public class SparkScanBarcodeSuccessFeedback : SparkScanBarcodeFeedback
    {
        private const string DefaultRegistrar = "DefaultRegistrar";
        private const string WithColorRegistrar = "WithColorRegistrar";
        private const string WithBrushRegistrar = "WithBrushRegistrar";
        private const string WithFeedbackRegistrar = "WithFeedbackRegistrar";

        static SparkScanBarcodeSuccessFeedback()
        {
            // This factory takes no parameters, matching the parameterless constructor, which
            // resolves by name alone without a dictionary.
            Container.Register<ISparkScanBarcodeSuccessFeedback>(
                DefaultRegistrar,
                () =>
                {
                    return new SparkScanBarcodeSuccessFeedbackProxy();
                }
            );
            Container.Register<ISparkScanBarcodeSuccessFeedback>(
                WithColorRegistrar,
                (parameters) =>
                {
                    // Unboxing into the Color struct requires a boxed Android.Graphics.Color here,
                    // which the one-argument constructor supplies.
                    var visualFeedbackColor = (Color)parameters["visualFeedbackColor"];
                    return new SparkScanBarcodeSuccessFeedbackProxy(
                        visualFeedbackColor
                    );
                }
            );
            Container.Register<ISparkScanBarcodeSuccessFeedback>(
                WithBrushRegistrar,
                (parameters) =>
                {
                    var visualFeedbackColor = (Color)parameters["visualFeedbackColor"];
                    var brush = (Brush)parameters["brush"];
                    return new SparkScanBarcodeSuccessFeedbackProxy(
                        visualFeedbackColor,
                        brush
                    );
                }
            );
            Container.Register<ISparkScanBarcodeSuccessFeedback>(
                WithFeedbackRegistrar,
                (parameters) =>
                {
                    var visualFeedbackColor = (Color)parameters["visualFeedbackColor"];
                    var brush = (Brush)parameters["brush"];
                    // 'as' lets a null or mistyped feedback entry arrive at the proxy as null
                    // rather than throwing.
                    var feedback = parameters["feedback"] as Feedback;
                    return new SparkScanBarcodeSuccessFeedbackProxy(
                        visualFeedbackColor,
                        brush,
                        feedback
                    );
                }
            );
        }

        /// <summary>
        /// Assigned by whichever constructor runs and settable only inside this class. All public
        /// getters depend on it being set.
        /// </summary>
        internal ISparkScanBarcodeSuccessFeedback Implementation { get; private set; }

        /// <summary>
        /// No argument is passed on, so the values read back later are whatever the parameterless
        /// proxy reports.
        /// </summary>
        public SparkScanBarcodeSuccessFeedback()
        {
            Implementation = Container.Resolve<ISparkScanBarcodeSuccessFeedback>(DefaultRegistrar);
            Implementation.Owner = this;
        }

        public SparkScanBarcodeSuccessFeedback(Color visualFeedbackColor)
        {
            Implementation = Container.Resolve<ISparkScanBarcodeSuccessFeedback>(
                WithColorRegistrar,
                new Dictionary<string, object>
                {
                    { "visualFeedbackColor", visualFeedbackColor }
                }
            );
            Implementation.Owner = this;
        }

        public SparkScanBarcodeSuccessFeedback(Color visualFeedbackColor, Brush brush)
        {
            Implementation = Container.Resolve<ISparkScanBarcodeSuccessFeedback>(
                WithBrushRegistrar,
                new Dictionary<string, object>
                {
                    { "visualFeedbackColor", visualFeedbackColor },
                    { "brush", brush }
                });
            Implementation.Owner = this;
        }

        /// <summary>
        /// The WithFeedbackRegistrar factory reads 'visualFeedbackColor', 'brush' and 'feedback',
        /// so the keys below must stay spelled exactly as there.
        /// </summary>
        public SparkScanBarcodeSuccessFeedback(
            Color visualFeedbackColor,
            Brush brush,
            Feedback feedback)
        {
            Implementation = Container.Resolve<ISparkScanBarcodeSuccessFeedback>(
                WithFeedbackRegistrar,
                new Dictionary<string, object>
                {
                    { "visualFeedbackColor", visualFeedbackColor },
                    { "brush", brush },
                    { "feedback", feedback }
                });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Delegates to the implementation instead of storing the value, so the wrapper keeps no
        /// state beyond Implementation.
        /// </summary>
        public Color VisualFeedbackColor
        {
            get
            {
                return Implementation.VisualFeedbackColor;
            }
        }

        public Brush Brush
        {
            get
            {
                return Implementation.Brush;
            }
        }

        public Feedback Feedback
        {
            get
            {
                return Implementation.Feedback;
            }
        }

    }
}
