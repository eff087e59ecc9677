/*
 * Carries the collection of items reported when the finish button is tapped, stored as given.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Find.Capture;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
  public class FinishButtonTappedEventArgs : EventArgs
  {
    public ICollection<BarcodeFindItem> FoundItems { get; }

    public FinishButtonTappedEventArgs(ICollection<BarcodeFindItem> foundItems)
    {
      FoundItems = foundItems;
    }
  }
}
