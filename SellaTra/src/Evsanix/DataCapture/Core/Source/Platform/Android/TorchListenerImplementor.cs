/*
 * Turns native torch-state callbacks into a managed event by converting the state and raising
 * Handler with the sender given at construction.
 */
using Java.Lang;
using Evsanix.DataCapture.Core.Extensions.Android;
using static Evsanix.DataCapture.Common.Internals.ArgumentValidation;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
  internal sealed class TorchListenerImplementor : Object, ITorchListenerProxy
  {
    private readonly IFrameSource sender;

    public System.EventHandler<TorchEventArgs> Handler;

    public TorchListenerImplementor(IFrameSource sender)
    {
      this.sender = RequireNotNull(sender, nameof(sender));
    }

    public void OnTorchStateChanged(TorchState state)
    {
      // With no handler attached, the callback does nothing.
      Handler?.Invoke(sender, new TorchEventArgs(state.FromNative()));
    }

    /// <summary>
    /// A null value throws NullReferenceException rather than returning true.
    /// </summary>
    public static bool IsEmpty(TorchListenerImplementor value) => value.Handler == null;
  }
}
