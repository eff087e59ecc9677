/*
 * Forwards native torch-state callbacks to a single managed ITorchListener, converting each state
 * with FromNative. The listener is fixed at construction, and a null listener is rejected there.
 */
using Java.Lang;
using Evsanix.DataCapture.Core.Extensions.Android;
using static Evsanix.DataCapture.Common.Internals.ArgumentValidation;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
  internal sealed class TorchListenerRedirector : Object, ITorchListenerProxy
  {
    private readonly ITorchListener redirector;

    public TorchListenerRedirector(ITorchListener listener)
    {
      redirector = RequireNotNull(listener, nameof(listener));
    }

    public void OnTorchStateChanged(TorchState state)
    {
      redirector.OnTorchStateChanged(state.FromNative());
    }
  }
}
