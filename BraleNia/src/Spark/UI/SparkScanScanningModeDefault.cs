/*
 * Wraps a scanning-mode configuration around an implementation object obtained from Container. The
 * configuration is a scanning behavior plus either a precision or a preview behavior. The static
 * constructor registers two named factories. Each public constructor resolves one of them by name,
 * passes its arguments in a string-keyed dictionary, and then points the implementation's Owner
 * back at the wrapper. C# runs the static constructor before the first instance is built, so the
 * factories are registered before any Resolve call here. All properties read through to the
 * implementation, which holds the values.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;

using System;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanScanningModeDefault : ISparkScanScanningMode
    {
        private const string WithScanningPrecisionRegistrar = "WithScanningPrecisionRegistrar";
        private const string WithScanPreviewBehaviorRegistrar = "WithScanPreviewBehaviorRegistrar";

        static SparkScanScanningModeDefault()
        {
            // Factory for the precision-based constructor. It unboxes two dictionary entries: a
            // missing key throws KeyNotFoundException from the indexer, and a value of another
            // type throws InvalidCastException.
            Container.Register<ISparkScanScanningModeDefault>(
                WithScanningPrecisionRegistrar,
                (IDictionary<string, object> parameters) =>
                {
                    var behavior = (SparkScanScanningBehavior)parameters["scanningBehavior"];
                    var precision = (SparkScanScanningPrecision)parameters["scanningPrecision"];
                    return new SparkScanScanningModeDefaultProxy(behavior, precision);
                }
            );
            // Factory for the preview-behavior constructor. Its keys must match the ones the
            // second constructor below puts into the dictionary.
            Container.Register<ISparkScanScanningModeDefault>(
                WithScanPreviewBehaviorRegistrar,
                (IDictionary<string, object> parameters) =>
                {
                    var behavior = (SparkScanScanningBehavior)parameters["scanningBehavior"];
                    var previewBehavior = (SparkScanPreviewBehavior)parameters["previewBehavior"];
                    return new SparkScanScanningModeDefaultProxy(behavior, previewBehavior);
                }
            );
        }

        /// <summary>
        /// Set in either constructor. The wrapper keeps no copy of the mode values itself.
        /// </summary>
        internal ISparkScanScanningModeDefault Implementation { get; private set; }

        [Obsolete("This constructor is obsolete. Use SparkScanScanningModeDefault(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public SparkScanScanningModeDefault(SparkScanScanningBehavior scanningBehavior,
                                            SparkScanScanningPrecision scanningPrecision)
        {
            // The registrar name chooses which factory builds the implementation. The dictionary
            // keys here are exactly the ones that factory reads.
            Implementation = Container.Resolve<ISparkScanScanningModeDefault>(
                WithScanningPrecisionRegistrar,
                new Dictionary<string, object>
                {
                    { "scanningBehavior", scanningBehavior },
                    { "scanningPrecision", scanningPrecision }
                }
            );
            Implementation.Owner = this;
        }

        public SparkScanScanningModeDefault(SparkScanScanningBehavior scanningBehavior,
                                            SparkScanPreviewBehavior previewBehavior)
        {
            Implementation = Container.Resolve<ISparkScanScanningModeDefault>(
                WithScanPreviewBehaviorRegistrar,
                new Dictionary<string, object>
                {
                    { "scanningBehavior", scanningBehavior },
                    { "previewBehavior", previewBehavior }
                }
            );

            Implementation.Owner = this;
        }

        public SparkScanScanningBehavior ScanningBehavior => Implementation.ScanningBehavior;

        [Obsolete("Replaced by PreviewBehavior")]
        public SparkScanScanningPrecision ScanningPrecision => Implementation.ScanningPrecision;

        public SparkScanPreviewBehavior PreviewBehavior => Implementation.PreviewBehavior;
    }
}
