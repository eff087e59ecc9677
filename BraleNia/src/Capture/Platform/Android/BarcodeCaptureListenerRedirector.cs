/*
 * Forwards native listener callbacks to a single user IBarcodeCaptureListener. It substitutes the
 * managed BarcodeCapture for the native proxy and wraps the native session and frame data in new
 * managed objects. Unlike the event-based implementor, it also passes on observation start and
 * stop.
 */
using System;
using Object = Java.Lang.Object;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android
{
    internal sealed class BarcodeCaptureListenerRedirector : Object, IBarcodeCaptureListenerProxy
    {
        /// <summary>
        /// Despite its name, this field holds the user listener that receives the calls; both
        /// fields are required non-null at construction.
        /// </summary>
        readonly IBarcodeCaptureListener redirector;

        readonly BarcodeCapture captureMode;

        public BarcodeCaptureListenerRedirector(IBarcodeCaptureListener listener, BarcodeCapture barcodeCapture)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            captureMode = ArgumentValidation.RequireNotNull(barcodeCapture, nameof(barcodeCapture));
        }

        public void OnBarcodeScanned(BarcodeCaptureProxy barcodeCapture, BarcodeCaptureSessionProxy session, IFrameDataProxy frameData)
        {
            // The native frame data is disposed once the listener returns, so listeners must not
            // keep the frame data wrapper beyond the call.
            using (frameData)
            {
                redirector.OnBarcodeScanned(captureMode,
                                     new BarcodeCaptureSession(session),
                                     new IFrameDataProxyWrapper(frameData));
            }
        }

        public void OnSessionUpdated(BarcodeCaptureProxy barcodeCapture, BarcodeCaptureSessionProxy session, IFrameDataProxy frameData)
        {
            using (frameData)
            {
                redirector.OnSessionUpdated(captureMode,
                                     new BarcodeCaptureSession(session),
                                     new IFrameDataProxyWrapper(frameData));
            }
        }

        public void OnObservationStarted(BarcodeCaptureProxy barcodeCapture)
        {
            redirector.OnObservationStarted(captureMode);
        }

        public void OnObservationStopped(BarcodeCaptureProxy barcodeCapture)
        {
            redirector.OnObservationStopped(captureMode);
        }
    }
}
