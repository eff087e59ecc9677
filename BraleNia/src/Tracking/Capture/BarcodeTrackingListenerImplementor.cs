/*
 * Turns native tracking-listener callbacks into a managed SessionUpdated event. Each session
 * update becomes a BarcodeTrackingEventArgs whose sender is the BarcodeTracking fixed at
 * construction. Observation start and stop are ignored, and IsEmpty reports whether any handler is
 * subscribed.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
  internal sealed class BarcodeTrackingListenerImplementor(BarcodeTracking sender) :
      Java.Lang.Object,
      IBarcodeTrackingListenerProxy
  {
    private readonly BarcodeTracking sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));

    public EventHandler<BarcodeTrackingEventArgs>? OnSessionUpdatedHandler;

    public void OnSessionUpdated(
        BarcodeTrackingProxy barcodeTracking,
        BarcodeTrackingSessionProxy session,
        IFrameDataProxy frameData)
    {
      // frameData is disposed as soon as Invoke returns, even when a handler throws.
      using (frameData)
      {
        OnSessionUpdatedHandler?.Invoke(sender, new BarcodeTrackingEventArgs(
            sender,
            new BarcodeTrackingSession(session),
            new IFrameDataProxyWrapper(frameData)));
      }
    }

    public void OnObservationStarted(BarcodeTrackingProxy barcodeTracking)
    {
    }

    public void OnObservationStopped(BarcodeTrackingProxy barcodeTracking)
    {
    }

    /// <summary>
    /// True when no handler is subscribed; the null-conditional Invoke above then does nothing.
    /// </summary>
    public static bool IsEmpty(BarcodeTrackingListenerImplementor value)
    {
      return value.OnSessionUpdatedHandler == null;
    }
  }
}
