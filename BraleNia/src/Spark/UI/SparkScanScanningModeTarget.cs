/*
 * Wraps a target scanning-mode configuration around an implementation from Container, following
 * the same pattern as the default mode. Named factories are registered once in the static
 * constructor, and each public constructor resolves one of them with its arguments in a
 * string-keyed dictionary. Owner is then set back to the wrapper. The two factories differ only in
 * whether the second value is a scanning precision or a preview behavior. Because the class
 * implements ISparkScanScanningMode, an instance can be assigned wherever that interface is
 * accepted, such as the default scanning mode of the view settings.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;
using System;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanScanningModeTarget : ISparkScanScanningMode
    {
        private const string WithScanningPrecisionRegistrar = "WithScanningPrecisionRegistrar";
        private const string WithScanPreviewBehaviorRegistrar = "WithScanPreviewBehaviorRegistrar";

        static SparkScanScanningModeTarget()
        {
            // Registered against ISparkScanScanningModeTarget, so these factories build
            // target-mode proxies even though the name strings match those in the default-mode
            // class.
            Container.Register<ISparkScanScanningModeTarget>(
                WithScanningPrecisionRegistrar,
                (IDictionary<string, object> parameters) =>
                {
                    // Both entries are unboxing casts, so the caller must supply exactly these
                    // keys with these enum types.
                    var behavior = (SparkScanScanningBehavior)parameters["scanningBehavior"];
                    var precision = (SparkScanScanningPrecision)parameters["scanningPrecision"];
                    return new SparkScanScanningModeTargetProxy(behavior, precision);
                }
            );
            Container.Register<ISparkScanScanningModeTarget>(
                WithScanPreviewBehaviorRegistrar,
                (IDictionary<string, object> parameters) =>
                {
                    var behavior = (SparkScanScanningBehavior)parameters["scanningBehavior"];
                    var previewBehavior = (SparkScanPreviewBehavior)parameters["previewBehavior"];
                    return new SparkScanScanningModeTargetProxy(behavior, previewBehavior);
                }
            );
        }

        internal ISparkScanScanningModeTarget Implementation { get; private set; }

        [Obsolete("This constructor is obsolete. Use SparkScanScanningModeTarget(SparkScanScanningBehavior, SparkScanPreviewBehavior) instead.")]
        public SparkScanScanningModeTarget(SparkScanScanningBehavior scanningBehavior,
                                           SparkScanScanningPrecision scanningPrecision)
        {
            // Resolves the precision-based factory. The keys scanningBehavior and
            // scanningPrecision must stay in step with the lambda registered above.
            Implementation = Container.Resolve<ISparkScanScanningModeTarget>(
                WithScanningPrecisionRegistrar,
                new Dictionary<string, object>
                {
                    { "scanningBehavior", scanningBehavior },
                    { "scanningPrecision", scanningPrecision }
                }
            );

            Implementation.Owner = this;
        }

        public SparkScanScanningModeTarget(SparkScanScanningBehavior scanningBehavior,
                                           SparkScanPreviewBehavior previewBehavior)
        {
            Implementation = Container.Resolve<ISparkScanScanningModeTarget>(
                WithScanPreviewBehaviorRegistrar,
                new Dictionary<string, object>
                {
                    { "scanningBehavior", scanningBehavior },
                    { "previewBehavior", previewBehavior }
                }
            );

            Implementation.Owner = this;
        }

        /// <summary>
        /// Read through on every access, so the value reflects whatever the implementation
        /// currently holds.
        /// </summary>
        public SparkScanScanningBehavior ScanningBehavior => Implementation.ScanningBehavior;

        [Obsolete("Replaced by PreviewBehavior")]
        public SparkScanScanningPrecision ScanningPrecision => Implementation.ScanningPrecision;

        public SparkScanPreviewBehavior PreviewBehavior => Implementation.PreviewBehavior;
    }
}
