/*
 * Adapts native frame-source callbacks to a managed IFrameSourceListener. Each callback ignores
 * the native source argument and passes the managed frameSource given at construction instead.
 * States are converted with FromNative, and frame data is wrapped before it is handed on.
 */
using Java.Lang;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;
using static Evsanix.DataCapture.Common.Internals.ArgumentValidation;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
  internal sealed class FrameSourceListenerRedirector : Object, IFrameSourceListenerProxy
  {
    private readonly IFrameSourceListener redirector;
    private readonly IFrameSource frameSource;

    public FrameSourceListenerRedirector(IFrameSourceListener listener, IFrameSource frameSource)
    {
      // Both arguments go through RequireNotNull, so a null listener or source fails here rather
      // than on the first callback.
      redirector = RequireNotNull(listener, nameof(listener));
      this.frameSource = RequireNotNull(frameSource, nameof(frameSource));
    }

    public void OnStateChanged(IFrameSourceProxy source, FrameSourceState newState)
    {
      redirector.OnStateChanged(frameSource, newState.FromNative());
    }

    public void OnFrameOutput(IFrameSourceProxy source, IFrameDataProxy frameData)
    {
      // frameData is disposed as soon as the listener's OnFrameOutput returns, so a listener that
      // keeps the wrapper afterwards holds a disposed proxy.
      using (frameData)
      {
        redirector.OnFrameOutput(frameSource, new IFrameDataProxyWrapper(frameData));
      }
    }

    public void OnObservationStarted(IFrameSourceProxy source)
    {
      redirector.OnObservationStarted(frameSource);
    }

    public void OnObservationStopped(IFrameSourceProxy source)
    {
      redirector.OnObservationStopped(frameSource);
    }
  }
}
