/*
 * Receives finish-button taps from a BarcodeFindView's UI listener and turns them into a managed
 * event. OnFinishButtonTapped wraps each reported proxy item as a BarcodeFindItem and raises
 * OnFinishButtonTappedHandler with the view as sender. IsEmpty reports when no handler is
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Find.Capture;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
  [Preserve(AllMembers = true)]
  internal class BarcodeFindViewUiListenerImplementor : Java.Lang.Object, IBarcodeFindViewUiListenerProxy
  {
    private readonly BarcodeFindView sender;

    public EventHandler<FinishButtonTappedEventArgs>? OnFinishButtonTappedHandler;

    public BarcodeFindViewUiListenerImplementor(BarcodeFindView view)
    {
      sender = ArgumentValidation.RequireNotNull(view, nameof(view));
    }

    public void OnFinishButtonTapped(global::System.Collections.Generic.ICollection<BarcodeFindItemProxy>? foundItems)
    {
      OnFinishButtonTappedHandler?.Invoke(sender, new(GetFindItems(foundItems)));
    }

    public static bool IsEmpty(BarcodeFindViewUiListenerImplementor implementor)
    {
      return implementor.OnFinishButtonTappedHandler is null;
    }

    private static ICollection<BarcodeFindItem> GetFindItems(ICollection<BarcodeFindItemProxy>? foundItems)
    {
      // Collecting into a HashSet drops any items that compare equal as BarcodeFindItem.
      return foundItems!.Select(fi => new BarcodeFindItem(fi)).ToHashSet();
    }
  }
}
