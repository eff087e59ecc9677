/*
 * Wraps the Java barcode tracking mode so managed code can register listeners, subscribe to
 * session updates and apply settings asynchronously. Managed listeners are wrapped once in a
 * redirector that is kept in a dictionary, so that removal passes Java the same object that was
 * registered. The SessionUpdated event uses one shared listener implementor, created on the first
 * subscription and unregistered when the proxy is disposed. Owner is handed to every redirector
 * and implementor at the moment each is created, so it should be assigned before listeners or
 * handlers are added.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Internals;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking", DoNotGenerateAcw = true)]
    internal sealed partial class BarcodeTrackingProxy : Java.Lang.Object, IBarcodeTracking, IOwner<BarcodeTracking>, IDataCaptureModeProxy
    {
        public static BarcodeTrackingProxy CreateProxy(DataCaptureContext context,
                    BarcodeTrackingSettings settings)
        {
            // Unwraps the settings to their Android proxy; the cast throws InvalidCastException if
            // Implementation holds another type.
            var mode = CreateProxy(null, (BarcodeTrackingSettingsProxy)settings.Implementation);
            return mode;
        }

        public void AddListener(IBarcodeTrackingListener listener)
        {
            ArgumentValidation.RequireNotNull(listener, nameof(listener));

            // A listener seen before reuses its redirector, so repeated adds pass Java the same
            // wrapper object instead of a new one each time.
            if (!listeners.TryGetValue(listener, out var listenerProxy) || listenerProxy == null)
            {
                listenerProxy = new BarcodeTrackingListenerRedirector(listener, Owner);
                listeners[listener] = listenerProxy;
            }

            // Runs on every call, including when the wrapper already existed.
            AddListenerProxy(listenerProxy);
        }

        public void RemoveListener(IBarcodeTrackingListener listener)
        {
            // A null or never-added listener is ignored rather than rejected.
            if (listener != null && listeners.TryGetValue(listener, out var listenerProxy))
            {
                // Java is told to drop the wrapper before the mapping is removed, while the
                // wrapper is still known here.
                RemoveListenerProxy(listenerProxy);
                listeners.Remove(listener);
            }
        }


        public Task ApplySettingsAsync(BarcodeTrackingSettings settings)
        {
            // The task completes only when the Java side runs the runnable, so awaiting it waits
            // for Java to report that the settings were applied.
            var tcs = new TaskCompletionSource<bool>();
            ApplySettingsProxy((BarcodeTrackingSettingsProxy)settings.Implementation,
                new Runnable(() => tcs.SetResult(true)));
            return tcs.Task;
        }

        /// <summary>
        /// Maps each managed listener to the Java-facing wrapper registered for it.
        /// </summary>
        private readonly Dictionary<IBarcodeTrackingListener, IBarcodeTrackingListenerProxy> listeners =
            new Dictionary<IBarcodeTrackingListener, IBarcodeTrackingListenerProxy>();

        private DataCaptureContext dataCaptureContext;
        /// <summary>
        /// Single Java listener shared by all SessionUpdated handlers; null until the first handler
        /// is added.
        /// </summary>
        private BarcodeTrackingListenerImplementor implementor_BarcodeTrackingListener;

        public BarcodeTracking Owner { get; set; }

        public DataCaptureContext Context => dataCaptureContext;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unregisters the shared implementor from Java before the base dispose releases
                // this peer.
                if (implementor_BarcodeTrackingListener != null)
                {
                    RemoveListenerProxy(implementor_BarcodeTrackingListener);
                }
            }
            base.Dispose(disposing);
        }

        void IDataCaptureModeProxy.SetContext(DataCaptureContext context)
        {
            // Only stores the managed context that Context returns.
            dataCaptureContext = context;
        }

        public event System.EventHandler<BarcodeTrackingEventArgs> SessionUpdated
        {
            add
            {
                // Gives the helper the shared field by reference, a factory and AddListenerProxy,
                // so it can create and register the implementor when it is needed and then attach
                // the handler.
                EventHelper.AddEventHandler<IBarcodeTrackingListenerProxy, BarcodeTrackingListenerImplementor>(ref implementor_BarcodeTrackingListener, CreateBarcodeTrackingListenerImplementor, AddListenerProxy, __h => __h.OnSessionUpdatedHandler += value);
            }
            remove
            {
                // IsEmpty and RemoveListenerProxy let the helper unregister the implementor once
                // no handlers remain on it.
                EventHelper.RemoveEventHandler<IBarcodeTrackingListenerProxy, BarcodeTrackingListenerImplementor>(ref implementor_BarcodeTrackingListener, BarcodeTrackingListenerImplementor.IsEmpty, RemoveListenerProxy, __h => __h.OnSessionUpdatedHandler -= value);
            }
        }

        private BarcodeTrackingListenerImplementor CreateBarcodeTrackingListenerImplementor()
        {
            // Passes the current Owner; an Owner assigned later does not reach an implementor that
            // already exists.
            return new BarcodeTrackingListenerImplementor(Owner);
        }
    }
}
