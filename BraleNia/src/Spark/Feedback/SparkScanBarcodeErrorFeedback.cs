/*
 * Builds public error-feedback objects for SparkScan whose values live in a platform
 * implementation resolved from Container by name. The static constructor registers four named
 * factories, one for each constructor overload. Each constructor packs its arguments into a
 * string-keyed dictionary, resolves the factory of the same name, and sets the result's Owner back
 * to itself. Every property reads through Implementation, so this class stores nothing but that
 * reference.
 */
namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    using System;
    using System.Collections.Generic;
    using Android.Graphics;
    using Evsanix.DataCapture.Barcode.Spark.Feedback.Internal;
    using Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android;
    using Evsanix.DataCapture.Common.Internals;
    using Evsanix.DataCapture.Core.Common.Feedback;
    using Evsanix.DataCapture.Core.UI.Style;

    public class SparkScanBarcodeErrorFeedback : SparkScanBarcodeFeedback
    {
        /// <summary>
        /// Registration names. Each constructor must resolve the name whose factory reads exactly
        /// the keys that constructor puts in its dictionary.
        /// </summary>
        private const string DefaultRegistrar = "DefaultRegistrar";
        private const string WithColorRegistrar = "WithColorRegistrar";
        private const string WithBrushRegistrar = "WithBrushRegistrar";
        private const string WithFeedbackRegistrar = "WithFeedbackRegistrar";

        /// <summary>
        /// C# runs a static constructor once, before the first instance is created, so all four
        /// factories are registered before any constructor calls Resolve.
        /// </summary>
        static SparkScanBarcodeErrorFeedback()
        {
            Container.Register<ISparkScanBarcodeErrorFeedback>(
                DefaultRegistrar,
                parameters =>
                {
                    // These casts unbox exactly, so the values must be a string and a TimeSpan as
                    // the two-argument constructor supplies them. A null message passes the string
                    // cast as null.
                    var message = (string)parameters["message"];
                    var resumeCapturingDelay = (TimeSpan)parameters["resumeCapturingDelay"];
                    return new SparkScanBarcodeErrorFeedbackProxy(message, resumeCapturingDelay);
                }
            );
            Container.Register<ISparkScanBarcodeErrorFeedback>(
                WithColorRegistrar,
                (parameters) =>
                {
                    var message = (string)parameters["message"];
                    var resumeCapturingDelay = (TimeSpan)parameters["resumeCapturingDelay"];
                    // Color is a struct, so this unboxing needs a boxed Android.Graphics.Color and
                    // cannot take null.
                    var visualFeedbackColor = (Color)parameters["visualFeedbackColor"];
                    return new SparkScanBarcodeErrorFeedbackProxy(
                        message,
                        resumeCapturingDelay,
                        visualFeedbackColor
                    );
                }
            );
            Container.Register<ISparkScanBarcodeErrorFeedback>(
                WithBrushRegistrar,
                (parameters) =>
                {
                    var message = (string)parameters["message"];
                    var resumeCapturingDelay = (TimeSpan)parameters["resumeCapturingDelay"];
                    var visualFeedbackColor = (Color)parameters["visualFeedbackColor"];
                    // A null brush passes this reference cast as null and reaches the proxy
                    // unchanged.
                    var brush = (Brush)parameters["brush"];
                    return new SparkScanBarcodeErrorFeedbackProxy(
                        message,
                        resumeCapturingDelay,
                        visualFeedbackColor,
                        brush
                    );
                }
            );
            Container.Register<ISparkScanBarcodeErrorFeedback>(
                WithFeedbackRegistrar,
                (parameters) =>
                {
                    var message = (string)parameters["message"];
                    var resumeCapturingDelay = (TimeSpan)parameters["resumeCapturingDelay"];
                    var visualFeedbackColor = (Color)parameters["visualFeedbackColor"];
                    var brush = (Brush)parameters["brush"];
                    // Unlike the casts above, 'as' yields null instead of throwing when the entry
                    // is null or not a Feedback, so the proxy then receives null.
                    var feedback = parameters["feedback"] as Feedback;
                    return new SparkScanBarcodeErrorFeedbackProxy(
                        message,
                        resumeCapturingDelay,
                        visualFeedbackColor,
                        brush,
                        feedback
                    );
                }
            );
        }

        /// <summary>
        /// Only this class can assign it, and only the constructors do. Every public getter reads
        /// from it.
        /// </summary>
        internal ISparkScanBarcodeErrorFeedback Implementation { get; private set; }

        /// <summary>
        /// Message and resume delay only, built through the default factory. The colour, brush and
        /// feedback getters then report whatever that proxy holds.
        /// </summary>
        public SparkScanBarcodeErrorFeedback(string message, TimeSpan resumeCapturingDelay)
        {
            Implementation = Container.Resolve<ISparkScanBarcodeErrorFeedback>(
                DefaultRegistrar,
                new Dictionary<string, object>
                {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay }
                });
            // This back reference is set right after Resolve, so the implementation can reach its
            // wrapper from the moment the constructor returns.
            Implementation.Owner = this;
        }

        public SparkScanBarcodeErrorFeedback(
            string message,
            TimeSpan resumeCapturingDelay,
            Color visualFeedbackColor)
        {
            Implementation = Container.Resolve<ISparkScanBarcodeErrorFeedback>(
                WithColorRegistrar,
                new Dictionary<string, object>
                {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay },
                    { "visualFeedbackColor", visualFeedbackColor }
                });
            Implementation.Owner = this;
        }

        public SparkScanBarcodeErrorFeedback(
            string message,
            TimeSpan resumeCapturingDelay,
            Color visualFeedbackColor,
            Brush brush)
        {
            Implementation = Container.Resolve<ISparkScanBarcodeErrorFeedback>(
                WithBrushRegistrar,
                new Dictionary<string, object>
                {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay },
                    { "visualFeedbackColor", visualFeedbackColor },
                    { "brush", brush }
                });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Full form: the dictionary holds all five arguments, and the WithFeedbackRegistrar
        /// factory reads each of them back by the same key.
        /// </summary>
        public SparkScanBarcodeErrorFeedback(
            string message,
            TimeSpan resumeCapturingDelay,
            Color visualFeedbackColor,
            Brush brush,
            Feedback feedback)
        {
            Implementation = Container.Resolve<ISparkScanBarcodeErrorFeedback>(
                WithFeedbackRegistrar,
                new Dictionary<string, object>
                {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay },
                    { "visualFeedbackColor", visualFeedbackColor },
                    { "brush", brush },
                    { "feedback", feedback }
                });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Returns the proxy's value on each read rather than a copy kept here.
        /// </summary>
        public string Message
        {
            get
            {
                return Implementation.Message;
            }
        }

        public TimeSpan ResumeCapturingDelay
        {
            get
            {
                return Implementation.ResumeCapturingDelay;
            }
        }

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
