/*
 * Describes error feedback for a scan, held by an implementation from Container. The feedback is a
 * message and a delay before capturing resumes, with an optional highlight color and brush. The
 * static constructor registers three named factories, one per public constructor. Each constructor
 * resolves its matching name with its arguments in a dictionary and then sets the implementation's
 * Owner to the wrapper. Each factory reads one more key than the last: TimeSpan reads message and
 * delay, Color adds visualFeedbackColor, and Brush adds brush on top of those. The read-only
 * properties forward to the implementation.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;

using Android.Graphics;
using System;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Obsolete("Use SparkScanBarcodeErrorFeedback and ISparkScanFeedbackDelegate instead.")]
    public class SparkScanViewErrorFeedback : ISparkScanViewFeedback
    {
        private const string WithTimeSpanRegistrationName = "TimeSpan";
        private const string WithColorRegistrationName = "Color";
        private const string WithBrushRegistrationName = "Brush";

        static SparkScanViewErrorFeedback()
        {
            Container.Register<ISparkScanViewErrorFeedback>(
                WithTimeSpanRegistrationName,
                (IDictionary<string, object> parameters) =>
                {
                    // The string cast is a reference cast, so a null message passes through. A
                    // missing key throws KeyNotFoundException from the indexer, and the TimeSpan
                    // unboxing throws InvalidCastException for a value of another type.
                    var message = (string)parameters["message"];
                    var resumeCapturingDelay = (TimeSpan)parameters["resumeCapturingDelay"];
                    return new SparkScanViewErrorFeedbackProxy(message, resumeCapturingDelay);
                }
            );
            Container.Register<ISparkScanViewErrorFeedback>(
                WithColorRegistrationName,
                (IDictionary<string, object> parameters) =>
                {
                    var message = (string)parameters["message"];
                    var resumeCapturingDelay = (TimeSpan)parameters["resumeCapturingDelay"];
                    var color = (Color)parameters["visualFeedbackColor"];
                    return new SparkScanViewErrorFeedbackProxy(message, resumeCapturingDelay, color);
                }
            );
            // The Brush factory also reads the color entry, which is why the four-argument
            // constructor supplies all four keys.
            Container.Register<ISparkScanViewErrorFeedback>(
                WithBrushRegistrationName,
                (IDictionary<string, object> parameters) =>
                {
                    var message = (string)parameters["message"];
                    var resumeCapturingDelay = (TimeSpan)parameters["resumeCapturingDelay"];
                    var color = (Color)parameters["visualFeedbackColor"];
                    // A reference cast, so a null brush from the caller reaches the proxy
                    // constructor unchanged.
                    var brush = (Brush)parameters["brush"];
                    return new SparkScanViewErrorFeedbackProxy(message, resumeCapturingDelay, color, brush);
                }
            );
        }

        internal ISparkScanViewErrorFeedback Implementation { get; private set; }

        public SparkScanViewErrorFeedback(string message,
                                          TimeSpan resumeCapturingDelay)
        {
            // Example: new SparkScanViewErrorFeedback("msg", TimeSpan.FromSeconds(1)) resolves
            // "TimeSpan" with two keys, and that factory builds a proxy from exactly those two
            // values.
            Implementation = Container.Resolve<ISparkScanViewErrorFeedback>(
                WithTimeSpanRegistrationName,
                new Dictionary<string, object>
                {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay }
                }
            );
            Implementation.Owner = this;
        }

        public SparkScanViewErrorFeedback(string message,
                                          TimeSpan resumeCapturingDelay,
                                          Color visualFeedbackColor)
        {
            Implementation = Container.Resolve<ISparkScanViewErrorFeedback>(
                WithColorRegistrationName,
                new Dictionary<string, object>
                {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay },
                    { "visualFeedbackColor", visualFeedbackColor }
                }
            );

            Implementation.Owner = this;
        }

        public SparkScanViewErrorFeedback(string message,
                                          TimeSpan resumeCapturingDelay,
                                          Color visualFeedbackColor,
                                          Brush brush)
        {
            Implementation = Container.Resolve<ISparkScanViewErrorFeedback>(
                WithBrushRegistrationName,
                new Dictionary<string, object>
                {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay },
                    { "visualFeedbackColor", visualFeedbackColor },
                    { "brush", brush }
                }
            );

            Implementation.Owner = this;
        }

        public string Message => Implementation.Message;
        public TimeSpan ResumeCapturingDelay => Implementation.ResumeCapturingDelay;
        /// <summary>
        /// An instance built by the two-argument constructor was given no color or brush, so these
        /// two getters return whatever the implementation holds.
        /// </summary>
        public Color VisualFeedbackColor => Implementation.VisualFeedbackColor;
        public Brush Brush => Implementation.Brush;
    }
}
