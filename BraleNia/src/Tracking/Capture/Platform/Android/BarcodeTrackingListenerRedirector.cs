/*
 * Passes native tracking-listener callbacks on to one managed IBarcodeTrackingListener. It swaps
 * the native tracking argument for the managed BarcodeTracking given at construction and wraps
 * session and frame data in managed types.
 */
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android
{
  internal sealed class BarcodeTrackingListenerRedirector(IBarcodeTrackingListener listener, BarcodeTracking barcodeTracking) : Object, IBarcodeTrackingListenerProxy
  {
    /// <summary>
    /// Both constructor arguments are null-checked, so the redirector never holds a null target.
    /// </summary>
    private readonly IBarcodeTrackingListener redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
    private readonly BarcodeTracking barcodeTracking = ArgumentValidation.RequireNotNull(barcodeTracking, nameof(barcodeTracking));

    public void OnSessionUpdated(BarcodeTrackingProxy barcodeTracking, BarcodeTrackingSessionProxy session, Core.Data.Platform.Android.IFrameDataProxy frameData)
    {
      // frameData is disposed once the listener returns, including when it throws.
      using (frameData)
      {
        this.redirector.OnSessionUpdated(
          this.barcodeTracking,
          new BarcodeTrackingSession(session),
          new IFrameDataProxyWrapper(frameData));
      }
    }

    /// <summary>
    /// The native barcodeTracking argument is ignored here and below; the stored managed instance
    /// goes in its place.
    /// </summary>
    public void OnObservationStarted(BarcodeTrackingProxy barcodeTracking)
    {
      this.redirector.OnObservationStarted(this.barcodeTracking);
    }

    public void OnObservationStopped(BarcodeTrackingProxy barcodeTracking)
    {
      this.redirector.OnObservationStopped(this.barcodeTracking);
    }
  }
}
