/*
 * Carries the SparkScanView an event concerns, stored once at construction and exposed read-only.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanViewEventArgs : EventArgs
    {
        public SparkScanView View { get; }

        public SparkScanViewEventArgs(SparkScanView view)
        {
            View = view;
        }
    }
}
