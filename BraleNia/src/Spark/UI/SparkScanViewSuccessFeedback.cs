/*
 * Describes success feedback with an optional highlight color, held by an implementation from
 * Container. The static constructor registers a parameterless factory under "default" and a
 * dictionary-taking one under "color". Each public constructor resolves its name and then sets the
 * implementation's Owner to the wrapper.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;

using Android.Graphics;
using System;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Obsolete("Use SparkScanBarcodeSuccessFeedback and ISparkScanFeedbackDelegate instead.")]
    public class SparkScanViewSuccessFeedback : ISparkScanViewFeedback
    {
        private const string DefaultRegistrationName = "default";
        private const string WithColorRegistrationName = "color";

        static SparkScanViewSuccessFeedback()
        {
            Container.Register<ISparkScanViewSuccessFeedback>(
                DefaultRegistrationName, () => new SparkScanViewSuccessFeedbackProxy()
            );
            Container.Register<ISparkScanViewSuccessFeedback>(
                WithColorRegistrationName,
                (IDictionary<string, object> parameters) =>
                {
                    // Unboxing cast: the color constructor below must supply this exact key with
                    // an Android.Graphics.Color value.
                    var visualFeedbackColor = (Color)parameters["visualFeedbackColor"];
                    return new SparkScanViewSuccessFeedbackProxy(visualFeedbackColor);
                }
            );
        }

        internal ISparkScanViewSuccessFeedback Implementation { get; private set; }

        public SparkScanViewSuccessFeedback()
        {
            // Resolves by name only, with no parameter dictionary, matching the parameterless
            // "default" factory.
            Implementation = Container.Resolve<ISparkScanViewSuccessFeedback>(DefaultRegistrationName);
            Implementation.Owner = this;
        }

        public SparkScanViewSuccessFeedback(Color visualFeedbackColor)
        {
            Implementation = Container.Resolve<ISparkScanViewSuccessFeedback>(
                WithColorRegistrationName,
                new Dictionary<string, object>
                {
                    { "visualFeedbackColor", visualFeedbackColor }
                }
            );
            Implementation.Owner = this;
        }

        /// <summary>
        /// The parameterless constructor passes no color, so in that case the value comes from the
        /// implementation itself.
        /// </summary>
        public Color VisualFeedbackColor => Implementation.VisualFeedbackColor;
    }
}
