/*
 * Android-side listener that receives callbacks for a capture list and forwards each one to the
 * user's IBarcodeCountCaptureListListener. Session callbacks wrap the session proxy in a new
 * BarcodeCountCaptureListSession. The list argument is not passed on.
 */
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using System;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android
{
    internal class BarcodeCountCaptureListListenerRedirector : Java.Lang.Object, IBarcodeCountCaptureListListenerProxy, IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        private readonly IBarcodeCountCaptureListListener redirector;

        /// <summary>
        /// A null listener throws here at construction instead of on the first callback.
        /// </summary>
        public BarcodeCountCaptureListListenerRedirector(IBarcodeCountCaptureListListener listener) => redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));

        public void OnCaptureListSessionUpdated(BarcodeCountCaptureListProxy list, BarcodeCountCaptureListSessionProxy session)
        {
            // A new session wrapper is made for each callback, and its constructor points the
            // proxy's Owner at that newest wrapper.
            redirector.OnCaptureListSessionUpdated(new BarcodeCountCaptureListSession(session));
        }

        public void OnCaptureListCompleted(BarcodeCountCaptureListProxy list, BarcodeCountCaptureListSessionProxy session)
        {
            redirector.OnCaptureListCompleted(new BarcodeCountCaptureListSession(session));
        }

        public void OnObservationStarted(BarcodeCountCaptureListProxy list)
        {
            redirector.OnObservationStarted();
        }

        public void OnObservationStopped(BarcodeCountCaptureListProxy list)
        {
            redirector.OnObservationStopped();
        }
    }
}
