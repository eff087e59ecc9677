/*
 * Android side of an error status result: the constructor builds the Java result from the status
 * items, the error message and the status-mode-disabled message, and keeps it in Proxy for the
 * callback wrapper to send.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
  internal sealed class BarcodeCountStatusResultErrorProxyWrapper: IBarcodeCountStatusResultError, IOwner<BarcodeCountStatusResultError>
  {
    public BarcodeCountStatusResultError Owner { get; set; }

    public BarcodeCountStatusResultProxy Proxy { get; private set; }

    public BarcodeCountStatusResultErrorProxyWrapper(IList<BarcodeCountStatusItem> statusList, string errorMessage, string statusModeDisabledMessage)
    {
      // Each item's Implementation must be a BarcodeCountStatusItemProxy, or the cast throws
      // InvalidCastException; the item order is kept.
      List<BarcodeCountStatusItemProxy> _statusList = statusList.Select(i => (BarcodeCountStatusItemProxy) i.Implementation).ToList();
      Proxy = BarcodeCountStatusResultErrorProxy.CreateProxy(_statusList, errorMessage, statusModeDisabledMessage);
    }
  }
}
