/*
 * Android side of an abort status result: the constructor has BarcodeCountStatusResultAbortProxy
 * build the Java result from the error message and keeps it in Proxy, which
 * BarcodeCountStatusProviderCallbackWrapper later sends to Java.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
  internal sealed class BarcodeCountStatusResultAbortProxyWrapper: IBarcodeCountStatusResultAbort, IOwner<BarcodeCountStatusResultAbort>
  {
    public BarcodeCountStatusResultAbort Owner { get; set; }

    public BarcodeCountStatusResultProxy Proxy { get; private set; }

    public BarcodeCountStatusResultAbortProxyWrapper(string errorMessage)
    {
      Proxy = BarcodeCountStatusResultAbortProxy.CreateProxy(errorMessage);
    }
  }
}
