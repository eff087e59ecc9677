/*
 * Wraps a platform feedback implementation resolved from Container and exposes one shared default
 * instance. The static constructor registers the Android proxy factory, so registration happens
 * before any instance constructor resolves IBarcodeFindFeedback. Each instance sets its
 * implementation's Owner back to itself, and Found reads and writes straight through to that
 * implementation.
 */
using Evsanix.DataCapture.Barcode.Find.Feedback.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;

namespace Evsanix.DataCapture.Barcode.Find.Feedback
{
  using System;

  public class BarcodeFindFeedback
  {
    /// <summary>
    /// PublicationOnly lets threads that race here each build an instance, but only one is
    /// published and the others are discarded.
    /// </summary>
    private static readonly Lazy<BarcodeFindFeedback> defaultInstance =
      new(
        () => new(),
        System.Threading.LazyThreadSafetyMode.PublicationOnly);

    static BarcodeFindFeedback()
    {
      Container.Register(() => Platform.Android.BarcodeFindFeedbackProxy.DefaultFeedbackProxy());
    }

    internal IBarcodeFindFeedback Implementation { get; private set; }

    internal BarcodeFindFeedback()
    {
      Implementation = Container.Resolve<IBarcodeFindFeedback>();
      Implementation.Owner = this;
    }

    internal BarcodeFindFeedback(IBarcodeFindFeedback implementation)
    {
      Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
      Implementation.Owner = this;
    }

    public static BarcodeFindFeedback DefaultFeedback => defaultInstance.Value;

    public Evsanix.DataCapture.Core.Common.Feedback.Feedback Found
    {
      get => Implementation.Found;
      set => Implementation.Found = ArgumentValidation.RequireNotNull(value, nameof(Found));
    }
  }
}
