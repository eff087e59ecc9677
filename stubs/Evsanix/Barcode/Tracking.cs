// Stand-in for the Evsanix barcode SDK's tracking contracts the bindings name but do not hold: the
// public tracking listener, the internal session/settings/tracked-barcode contracts behind the
// facades, the managed tracking scenario, and the TrackedBarcode Java peer.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    public enum BarcodeTrackingScenario
    {
        A,
        B
    }

    public interface IBarcodeTrackingListener
    {
        void OnSessionUpdated(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData);
        void OnObservationStarted(BarcodeTracking barcodeTracking);
        void OnObservationStopped(BarcodeTracking barcodeTracking);
    }
}

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Internals
{
    internal interface IBarcodeTrackingSession : IOwner<BarcodeTrackingSession>
    {
        IList<TrackedBarcode> AddedTrackedBarcodes { get; }
        IList<int> RemovedTrackedBarcodes { get; }
        IList<TrackedBarcode> UpdatedTrackedBarcodes { get; }
        IDictionary<int, TrackedBarcode> TrackedBarcodes { get; }
        long FrameSequenceId { get; }
        void Reset();
    }

    internal interface IBarcodeTrackingSettings : IOwner<BarcodeTrackingSettings>
    {
        SymbologySettings GetSymbologySettings(Symbology symbology);
        ICollection<Symbology> EnabledSymbologies { get; }
        void EnableSymbologies(ICollection<Symbology> symbologies);
        void EnableSymbology(Symbology symbology, bool enabled);
        void SetProperty(string name, object value);
        object GetProperty(string name);
        T GetProperty<T>(string name);
        bool TryGetProperty<T>(string name, out T result);
    }
}

namespace Evsanix.DataCapture.Barcode.Tracking.Data.Internals
{
    internal interface ITrackedBarcode : IOwner<TrackedBarcode>
    {
        Quadrilateral Location { get; }
        int Identifier { get; }
        Barcode.Data.Barcode Barcode { get; }
        Point GetAnchorPosition(Anchor anchor);
    }
}

namespace Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android
{
    using JavaSide;

    [Register("com/evsanix/datacapture/barcode/tracking/data/TrackedBarcode", DoNotGenerateAcw = true)]
    internal sealed class TrackedBarcodeProxy : Java.Lang.Object, Internals.ITrackedBarcode
    {
        internal TrackedBarcodeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public TrackedBarcode Owner { get; set; }

        JavaObject Self => JavaVm.Get(Handle);

        public int Identifier => Convert.ToInt32(JavaVm.CallMethod(Self, "getIdentifier", "()I"));

        public Barcode.Data.Barcode Barcode
        {
            get
            {
                var barcode = JavaVm.CallMethod(Self, "getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;") as JavaObject;
                return barcode == null ? null : new Barcode.Data.Barcode(GetObject<Barcode.Data.Platform.Android.BarcodeProxy>(barcode.Handle, JniHandleOwnership.DoNotTransfer));
            }
        }

        /// <summary>The location Java reports: four corner points (x, y) in the frame.</summary>
        public Quadrilateral Location
        {
            get
            {
                var location = JavaVm.CallMethod(Self, "getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;") as JavaObject;
                return location == null ? default : new Quadrilateral(Corner(location, "topLeft"), Corner(location, "topRight"), Corner(location, "bottomRight"), Corner(location, "bottomLeft"));
            }
        }

        /// <summary>An anchor is computed from the location's corners (centre = mean of the corners).</summary>
        public Point GetAnchorPosition(Anchor anchor)
        {
            var q = Location;
            float Mix(float a, float b, float t) => a + (b - a) * t;
            int column = (int)anchor % 3, row = (int)anchor / 3;
            float tx = column / 2f, ty = row / 2f;
            var top = new Point(Mix(q.TopLeft.X, q.TopRight.X, tx), Mix(q.TopLeft.Y, q.TopRight.Y, tx));
            var bottom = new Point(Mix(q.BottomLeft.X, q.BottomRight.X, tx), Mix(q.BottomLeft.Y, q.BottomRight.Y, tx));
            return new Point(Mix(top.X, bottom.X, ty), Mix(top.Y, bottom.Y, ty));
        }

        static Point Corner(JavaObject quadrilateral, string name)
            => quadrilateral[name] is JavaObject p ? new Point(Convert.ToSingle(p["x"] ?? 0f), Convert.ToSingle(p["y"] ?? 0f)) : default;
    }
}
