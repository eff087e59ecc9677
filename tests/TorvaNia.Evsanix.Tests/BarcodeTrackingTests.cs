using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Internal;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Xunit;

namespace TorvaNia.Evsanix.Tests
{
    public class BarcodeTrackingTests
    {
        [Fact]
        public void SessionUpdated_from_the_Java_side_reaches_the_handler()
        {
            var settings = BarcodeTrackingSettings.Create();
            settings.EnableSymbology(Symbology.Qr, true);
            var tracking = BarcodeTracking.Create(null, settings);
            var sessions = new List<BarcodeTrackingEventArgs>();
            tracking.SessionUpdated += (sender, e) => sessions.Add(e);

            BarcodeTrackingJava.ProcessFrame(tracking, "RX-1001", "RX-1002");
            BarcodeTrackingJava.ProcessFrame(tracking, "RX-1002");

            Assert.Equal(2, sessions.Count);
            Assert.Same(tracking, sessions[0].BarcodeTracking);
            Assert.Equal(new[] { "RX-1001", "RX-1002" }, sessions[0].Session.AddedTrackedBarcodes.Select(b => b.Barcode.Data));
            var second = sessions[1].Session;
            Assert.Empty(second.AddedTrackedBarcodes);
            Assert.Equal(sessions[0].Session.AddedTrackedBarcodes[1].Identifier, second.UpdatedTrackedBarcodes.Single().Identifier);
            Assert.Equal(new[] { sessions[0].Session.AddedTrackedBarcodes[0].Identifier }, second.RemovedTrackedBarcodes);
            Assert.Equal(2, second.FrameSequenceId);
        }

        [Fact]
        public void Settings_properties_round_trip_through_the_proxy()
        {
            var settings = BarcodeTrackingSettings.Create();
            settings.SetProperty("maxTrackedCodes", 12);
            settings.SetProperty("label", "shelf");

            Assert.Equal(12, settings.GetProperty<int>("maxTrackedCodes"));
            Assert.Equal("shelf", settings.GetProperty<string>("label"));
            Assert.Null(settings.GetProperty("unknown"));
            Assert.False(settings.TryGetProperty<int>("unknown", out _));
            Assert.Throws<System.ArgumentException>(() => settings.GetProperty<int>("unknown"));
        }
    }
}
