/*
 * Adapts a user context listener to the native listener interface. Each callback passes the public
 * context through the proxy's Owner instead of the proxy itself. Frame source changes report
 * CurrentFrameSource, mode callbacks take the public mode from the proxy's queues, and status is
 * wrapped in ContextStatus. Observation callbacks are forwarded too.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Common.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    internal sealed class DataCaptureContextListenerRedirector : Java.Lang.Object,
        IDataCaptureContextListenerProxy
    {
        private readonly IDataCaptureContextListener redirector;

        public DataCaptureContextListenerRedirector(IDataCaptureContextListener listener)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        public void OnFrameSourceChanged(DataCaptureContextProxy dataCaptureContext, IFrameSourceProxy frameSource)
        {
            // The frameSource argument is not used; the proxy's CurrentFrameSource is passed
            // instead.
            redirector.OnFrameSourceChanged(dataCaptureContext.Owner, dataCaptureContext.CurrentFrameSource);
        }

        public void OnModeAdded(DataCaptureContextProxy dataCaptureContext, IDataCaptureModeProxy mode)
        {
            // Dequeues the oldest added mode, consuming it; if the queue is empty the listener is
            // not called.
            if (dataCaptureContext.AddedModes.TryDequeue(out var modeToEmit))
            {
                redirector.OnModeAdded(dataCaptureContext.Owner, modeToEmit);
            }
        }

        public void OnModeRemoved(DataCaptureContextProxy dataCaptureContext, IDataCaptureModeProxy mode)
        {
            // Same pairing for removals, taken from RemovedModes in queue order.
            if (dataCaptureContext.RemovedModes.TryDequeue(out var modeToEmit))
            {
                redirector.OnModeRemoved(dataCaptureContext.Owner, modeToEmit);
            }
        }

        public void OnStatusChanged(DataCaptureContextProxy dataCaptureContext, ContextStatusProxy status)
        {
            redirector.OnStatusChanged(dataCaptureContext.Owner, new ContextStatus(status));
        }

        public void OnObservationStarted(DataCaptureContextProxy dataCaptureContext)
        {
            redirector.OnObservationStarted(dataCaptureContext.Owner);
        }

        public void OnObservationStopped(DataCaptureContextProxy dataCaptureContext)
        {
            redirector.OnObservationStopped(dataCaptureContext.Owner);
        }
    }
}
