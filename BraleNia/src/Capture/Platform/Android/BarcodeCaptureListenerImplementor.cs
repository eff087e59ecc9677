/*
 * Turns native Java listener callbacks into .NET events. Each scan or session-update callback
 * builds a BarcodeCaptureEventArgs that wraps the native session and frame data in new managed
 * objects. It then raises the matching handler field with the managed BarcodeCapture as sender.
 * Observation start and stop callbacks are accepted and ignored.
 */
using System;
using Object = Java.Lang.Object;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android
{
    internal sealed class BarcodeCaptureListenerImplementor : Object, IBarcodeCaptureListenerProxy
    {
        /// <summary>
        /// The managed capture is reported as sender and inside the event args; the native
        /// barcodeCapture proxy argument of each callback is not used.
        /// </summary>
        readonly BarcodeCapture sender;

        public BarcodeCaptureListenerImplementor(BarcodeCapture sender)
        {
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public EventHandler<BarcodeCaptureEventArgs> OnBarcodeScannedHandler;
        public EventHandler<BarcodeCaptureEventArgs> OnSessionUpdatedHandler;

        public void OnBarcodeScanned(BarcodeCaptureProxy barcodeCapture, BarcodeCaptureSessionProxy session, IFrameDataProxy frameData)
        {
            // The frame data is disposed as soon as the handler returns, so the wrapper in the
            // event args should not be used after the handler call.
            using (frameData)
            {
                OnBarcodeScannedHandler?.Invoke(sender,
                               new BarcodeCaptureEventArgs(
                                   sender,
                                   new BarcodeCaptureSession(session),
                                   new IFrameDataProxyWrapper(frameData)));
            }
        }

        public void OnSessionUpdated(BarcodeCaptureProxy barcodeCapture, BarcodeCaptureSessionProxy session, IFrameDataProxy frameData)
        {
            using (frameData)
            {
                OnSessionUpdatedHandler?.Invoke(
                    sender,
                    new BarcodeCaptureEventArgs(
                        sender,
                        new BarcodeCaptureSession(session),
                        new IFrameDataProxyWrapper(frameData)));
            }
        }

        public void OnObservationStarted(BarcodeCaptureProxy barcodeCapture) { }
        public void OnObservationStopped(BarcodeCaptureProxy barcodeCapture) { }

        /// <summary>
        /// This is true only when both handler fields are null. A null value throws a
        /// NullReferenceException because it is dereferenced without a check.
        /// </summary>
        public static bool IsEmpty(BarcodeCaptureListenerImplementor value)
        {
            return value.OnBarcodeScannedHandler == null && value.OnSessionUpdatedHandler == null;
        }
    }
}
