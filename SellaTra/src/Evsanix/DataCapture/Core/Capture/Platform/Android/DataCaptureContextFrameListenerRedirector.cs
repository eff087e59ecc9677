/*
 * Adapts a user frame listener to the native frame listener interface. Every callback, observation
 * ones included, is forwarded with the public context given at construction in place of the native
 * proxy argument. Frame data is wrapped for the listener and disposed as soon as the listener call
 * returns.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    internal sealed class DataCaptureContextFrameListenerRedirector : Java.Lang.Object,
        IDataCaptureContextFrameListenerProxy
    {
        /// <summary>
        /// Holds the user listener that every native callback is passed on to.
        /// </summary>
        private readonly IDataCaptureContextFrameListener redirector;
        private readonly DataCaptureContext context;

        public DataCaptureContextFrameListenerRedirector(
            IDataCaptureContextFrameListener listener, DataCaptureContext context)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            this.context = ArgumentValidation.RequireNotNull(context, nameof(context));
        }

        public void OnFrameProcessingStarted(DataCaptureContextProxy dataCaptureContext, IFrameDataProxy frameData)
        {
            using (frameData)
            {
                // The wrapper must not be kept past this call, as the using block disposes the
                // frame data it wraps.
                redirector.OnFrameProcessingStarted(context, new IFrameDataProxyWrapper(frameData));
            }
        }

        public void OnFrameProcessingFinished(DataCaptureContextProxy dataCaptureContext, IFrameDataProxy frameData)
        {
            using (frameData)
            {
                redirector.OnFrameProcessingFinished(context, new IFrameDataProxyWrapper(frameData));
            }
        }

        /// <summary>
        /// Unlike the frame implementor, observation callbacks reach the user listener here.
        /// </summary>
        public void OnObservationStarted(DataCaptureContextProxy dataCaptureContext)
        {
            redirector.OnObservationStarted(context);
        }

        public void OnObservationStopped(DataCaptureContextProxy dataCaptureContext)
        {
            redirector.OnObservationStopped(context);
        }
    }
}
