// Stand-in for the Java side of the Evsanix barcode SDK, registered on the Android stand-in's fake
// Java VM when BraleNia loads: barcode tracking (created for a context and settings, enabled, keeps
// its listeners), and the tracking settings' property store.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Evsanix.DataCapture.Core.Internal;
using JavaSide;

namespace Evsanix.DataCapture.Barcode.Internal
{
    internal static class BarcodeTrackingJava
    {
        const string TrackingClass = "com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking";
        const string SettingsClass = "com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings";

        [ModuleInitializer]
        internal static void Register()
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
