/*
 * Turns native frame callbacks into .NET event invocations. A context proxy owns this object and
 * supplies the sender; callers combine delegates into the two public handler fields. Each frame
 * callback wraps the native frame data, invokes its handler with the proxy as sender and the
 * public context in the arguments, then disposes the frame data. IsEmpty tells whether both
 * handler fields are null.
 */
using System;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    internal sealed class DataCaptureContextFrameListenerImplementor : Java.Lang.Object,
        IDataCaptureContextFrameListenerProxy
    {
        /// <summary>
        /// Used as the event sender; the event arguments instead carry the public context through
        /// Owner.
        /// </summary>
        private readonly DataCaptureContextProxy sender;

        public DataCaptureContextFrameListenerImplementor(DataCaptureContextProxy sender)
        {
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public EventHandler<FrameProcessingEventArgs> OnFrameProcessingFinishedHandler;
        public EventHandler<FrameProcessingEventArgs> OnFrameProcessingStartedHandler;

        public void OnFrameProcessingFinished(
            DataCaptureContextProxy dataCaptureContext, IFrameDataProxy frameData)
        {
            // The frame data is disposed when the handler returns, so handlers should not keep the
            // wrapper afterwards.
            using (frameData)
            {
                OnFrameProcessingFinishedHandler?.Invoke(
                    sender,
                    new FrameProcessingEventArgs(
                        dataCaptureContext.Owner,
                        new IFrameDataProxyWrapper(frameData)
                    )
                );
            }
        }

        public void OnFrameProcessingStarted(
            DataCaptureContextProxy dataCaptureContext, IFrameDataProxy frameData)
        {
            using (frameData)
            {
                OnFrameProcessingStartedHandler?.Invoke(
                    sender,
                    new FrameProcessingEventArgs(
                        dataCaptureContext.Owner,
                        new IFrameDataProxyWrapper(frameData)
                    )
                );
            }
        }

        /// <summary>
        /// Observation callbacks have no matching event and are deliberately ignored.
        /// </summary>
        public void OnObservationStarted(DataCaptureContextProxy dataCaptureContext)
        {
        }

        public void OnObservationStopped(DataCaptureContextProxy dataCaptureContext)
        {
        }

        /// <summary>
        /// Reads the fields of value directly, so a null value throws NullReferenceException.
        /// </summary>
        public static bool IsEmpty(DataCaptureContextFrameListenerImplementor value)
        {
            return value.OnFrameProcessingFinishedHandler == null && value.OnFrameProcessingStartedHandler == null;
        }
    }
}
