// Stand-in for the Java side of the Evsanix barcode SDK, registered on the Android stand-in's fake
// Java VM before the first Container.Resolve after BraleNia loads: barcode tracking (created for a
// context and settings, enabled, keeps its listeners, tracks barcodes across frames), and the
// tracking settings' property store. The SDK's frame processing is reached through
// BarcodeTrackingJava.ProcessFrame: it stands for the SDK having processed one camera frame in which
// the given barcodes were seen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Evsanix.DataCapture.Core.Internal;
using Evsanix.DataCapture.Common.Internals;
using JavaSide;

namespace Evsanix.DataCapture.Barcode.Internal
{
    public static class BarcodeTrackingJava
    {
        const string TrackingClass = "com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking";
        const string SessionClass = "com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession";
        const string SettingsClass = "com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings";
        const string ListenerSignature = "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";

        [ModuleInitializer]
        internal static void Register() => Container.RegisterJavaSide(RegisterBodies);

        static void RegisterBodies()
        {
            JavaVm.Register(TrackingClass, "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", call =>
            {
                var mode = JavaVm.New(TrackingClass);
                mode["dataCaptureContext"] = call.Object(0);
                mode["settings"] = call.Object(1);
                mode["enabled"] = true;
                return mode;
            });
            JavaVm.Register(TrackingClass, "addListener.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V", call =>
            {
                var listeners = Listeners(call.This);
                if (call.Object(0) != null && !listeners.Contains(call.Object(0)))
                {
                    listeners.Add(call.Object(0));
                }
                return null;
            });
            JavaVm.Register(TrackingClass, "removeListener.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V", call =>
            {
                Listeners(call.This).Remove(call.Object(0));
                return null;
            });
            JavaVm.Register(TrackingClass, "applySettings.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;Ljava/lang/Runnable;)V", call =>
            {
                call.This["settings"] = call.Object(0);
                if (call.Object(1) != null)
                {
                    JavaVm.CallMethod(call.Object(1), "run", "()V");
                }
                return null;
            });
            EvsanixJava.RegisterPropertyStore(SettingsClass, -1);
        }

        /// <summary>
        /// The tracking mode processed a frame showing these barcodes: a barcode seen for the first
        /// time gets the next identifier and is "added", one seen before is "updated", one no longer
        /// seen is "removed"; every listener of an enabled mode gets the session.
        /// </summary>
        public static void ProcessFrame(BarcodeTracking mode, params string[] barcodeData)
        {
            var proxy = (Java.Lang.Object)mode.Implementation;
            var self = JavaVm.Get(proxy.Handle);
            if (!(self["enabled"] is bool enabled && enabled))
            {
                return;
            }
            if (self["tracked"] is not Dictionary<string, JavaObject> tracked)
            {
                self["tracked"] = tracked = new Dictionary<string, JavaObject>();
            }
            var added = new List<object>();
            var updated = new List<object>();
            foreach (var data in barcodeData.Distinct())
            {
                if (tracked.TryGetValue(data, out var known))
                {
                    updated.Add(known);
                    continue;
                }
                var barcode = JavaVm.New("com/evsanix/datacapture/barcode/data/Barcode");
                barcode["data"] = data;
                var trackedBarcode = JavaVm.New("com/evsanix/datacapture/barcode/tracking/data/TrackedBarcode");
                trackedBarcode["identifier"] = tracked.Count == 0 ? 0 : tracked.Values.Max(t => (int)t["identifier"]) + 1;
                trackedBarcode["barcode"] = barcode;
                tracked[data] = trackedBarcode;
                added.Add(trackedBarcode);
            }
            var removed = tracked.Where(t => !barcodeData.Contains(t.Key)).ToList();
            foreach (var gone in removed)
            {
                tracked.Remove(gone.Key);
            }
            long frameSequenceId = (self["frameSequenceId"] is long id ? id : 0) + 1;
            self["frameSequenceId"] = frameSequenceId;

            var session = JavaVm.New(SessionClass);
            session["addedTrackedBarcodes"] = JavaVm.New("java/util/ArrayList", added);
            session["updatedTrackedBarcodes"] = JavaVm.New("java/util/ArrayList", updated);
            session["removedTrackedBarcodes"] = JavaVm.New("java/util/ArrayList", removed.Select(r => (object)JavaVm.New("java/lang/Integer", r.Value["identifier"])).ToList());
            session["trackedBarcodes"] = JavaVm.New("java/util/HashMap", tracked.Values.ToDictionary(t => (object)JavaVm.New("java/lang/Integer", t["identifier"]), t => (object)t));
            session["frameSequenceId"] = frameSequenceId;
            var frame = JavaVm.New("com/evsanix/datacapture/core/data/FrameData");
            foreach (var listener in Listeners(self).ToArray())
            {
                JavaVm.CallMethod(listener, "onSessionUpdated", ListenerSignature, self, session, frame);
            }
        }

        static List<JavaObject> Listeners(JavaObject mode)
        {
            if (mode["listeners"] is not List<JavaObject> listeners)
            {
                mode["listeners"] = listeners = new List<JavaObject>();
            }
            return listeners;
        }
    }
}
