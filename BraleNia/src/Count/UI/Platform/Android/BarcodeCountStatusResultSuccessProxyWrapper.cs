/*
 * Android side of a success status result: converts the status items to their Java proxies and
 * builds the Java result with the enabled and disabled status-mode messages, kept in Proxy for the
 * callback wrapper.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
  internal class BarcodeCountStatusResultSuccessProxyWrapper: IBarcodeCountStatusResultSuccess, IOwner<BarcodeCountStatusResultSuccess>
  {
    public BarcodeCountStatusResultSuccess Owner { get; set; }

    public BarcodeCountStatusResultProxy Proxy { get; private set; }

    public BarcodeCountStatusResultSuccessProxyWrapper(IList<BarcodeCountStatusItem> statusList, string statusModeEnabledMessage, string statusModeDisabledMessage)
    {
      // Each Implementation must be a BarcodeCountStatusItemProxy, or the cast throws
      // InvalidCastException. Unlike the error wrapper, the items are passed on as an array.
      BarcodeCountStatusItemProxy[] _statusList = statusList.Select(i => (BarcodeCountStatusItemProxy) i.Implementation).ToArray();
      Proxy = BarcodeCountStatusResultSuccessProxy.CreateProxy(_statusList, statusModeEnabledMessage, statusModeDisabledMessage);
    }
  }
}
