using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data
{
  /// <summary>
  /// The product provider callback is a simple interface that allows Evsanix Barcode Pick SDK to know in which time
  /// products to pick were retrieved from scanned codes.
  /// <para/>
  /// When using this provider, the user app will provide the products to pick items in the
  /// action to be performed after the products were retrieved from the codes. This is done by passing products to the
  /// callback. After passing those products (or null or an empty list, if there were an error when fetching data), the
  /// user app must call finishOnProductIdentifierForItems(items). to let the SDK know that it can start waiting for
  /// products to pick for new scanned codes.
  /// </summary>
  public class BarcodePickAsyncMapperProductProvider : IBarcodePickProductProvider
  {
    /// <summary>
    /// The factory is registered once per type, before the first instance is built, so the Resolve
    /// call in the constructor finds it.
    /// </summary>
    static BarcodePickAsyncMapperProductProvider()
    {
      // Dictionary keys must match those used in the constructor; a mismatch throws
      // KeyNotFoundException at resolve time.
      Container.Register<IBarcodePickAsyncMapperProductProvider>("BarcodePickAsyncMapperProductProvider", p => BarcodePickAsyncMapperProductProviderProxy.Create((ICollection<BarcodePickProduct>)p["productsToPick"], (IBarcodePickAsyncMapperProductProviderCallback)p["callback"]));
    }

    internal IBarcodePickAsyncMapperProductProvider Implementation { get; private set; }

    /// <summary>
    /// Default constructor for BarcodePickAsyncMapperProductProvider.
    /// </summary>
    /// <param name="productsToPick">Products to pick. Shouldn't be null.</param>
    /// <param name="callback">Called when barcode status should be updated.</param>
    public BarcodePickAsyncMapperProductProvider(ICollection<BarcodePickProduct> productsToPick, IBarcodePickAsyncMapperProductProviderCallback callback)
    {
      // Arguments travel through a string-keyed dictionary and are cast back in the factory, so
      // they are not type-checked at compile time.
      Implementation = Container.Resolve<IBarcodePickAsyncMapperProductProvider>("BarcodePickAsyncMapperProductProvider", new Dictionary<string, object>{{ "productsToPick", productsToPick }, { "callback", callback }});
      // Back-reference from the implementation to this wrapper, set right after resolving, before
      // the object can be used.
      Implementation.Owner = this;
    }
  }
}
