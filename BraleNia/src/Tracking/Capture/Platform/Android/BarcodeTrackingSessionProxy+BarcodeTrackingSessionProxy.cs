/*
 * Turns the Java session data into managed collections of tracked barcodes and plain integers.
 * Every property makes a fresh JNI call, converts each element, and returns a new list or
 * dictionary, so callers get a snapshot and should keep it rather than read the property again in
 * a loop.
 */
using Android.Runtime;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Internals;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using System.Linq;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession", DoNotGenerateAcw = true)]
    internal sealed partial class BarcodeTrackingSessionProxy : Java.Lang.Object, IBarcodeTrackingSession, IOwner<BarcodeTrackingSession>
    {

        public BarcodeTrackingSession Owner { get; set; }
        /// <summary>
        /// Each access wraps every Java proxy in a new TrackedBarcode, so the lists are not shared
        /// between reads.
        /// </summary>
        public IList<TrackedBarcode> AddedTrackedBarcodes => AddedTrackedBarcodesProxy.Select(b => new TrackedBarcode(b)).ToList();
        /// <summary>
        /// Java Integer objects are unboxed to int, so the identifiers come out as plain values.
        /// </summary>
        public IList<int> RemovedTrackedBarcodes => RemovedTrackedBarcodesProxy.Select(b => b.IntValue()).ToList();
        public IList<TrackedBarcode> UpdatedTrackedBarcodes => UpdatedTrackedBarcodesProxy.Select(b => new TrackedBarcode(b)).ToList();
        public IDictionary<int, TrackedBarcode> TrackedBarcodes {
            get {
                var result = new Dictionary<int, TrackedBarcode>();
                // Keys whose lookup fails are skipped; for example a Java map {3 → a, 7 → b}
                // yields {3: TrackedBarcode(a), 7: TrackedBarcode(b)}.
                foreach (var key in TrackedBarcodesProxy.Keys) {
                    if (TrackedBarcodesProxy.TryGetValue(key, out var value)) {
                        // Dictionary.Add throws if two Java keys unbox to the same int.
                        result.Add(key.IntValue(), new TrackedBarcode(value));
                    }
                }
                return result;
            }
        }
        public long FrameSequenceId => FrameSequenceIdProxy;
    }
}
