using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data
{
  /// <summary>
  /// Callback item model.
  /// </summary>
  public class BarcodePickProductProviderCallbackItem
  {
    /// <summary>
    /// The static constructor registers the factory before the first instance resolves it.
    /// </summary>
    static BarcodePickProductProviderCallbackItem()
    {
      // Both values are cast to string; null values pass the cast unchanged.
      Container.Register<IBarcodePickProductProviderCallbackItem>("BarcodePickProductProviderCallbackItem", p => BarcodePickProductProviderCallbackItemProxy.CreateProxy((string)p["itemData"], (string)p["productIdentifier"]));
    }

    internal IBarcodePickProductProviderCallbackItem Implementation { get; private set; }

    /// <summary>
    /// The constructor.
    /// </summary>
    /// <param name="itemData">Contains the barcode data represented by this item.</param>
    /// <example><code>"072983789181"</code></example>
    /// <param name="productIdentifier">Contains the product identifier represented by this item.</param>
    /// <example><code>"072983789181"</code></example>
    public BarcodePickProductProviderCallbackItem(string itemData, string productIdentifier)
    {
      // The keys "itemData" and "productIdentifier" must match those read by the registered
      // factory, or resolution throws.
      Implementation = Container.Resolve<IBarcodePickProductProviderCallbackItem>("BarcodePickProductProviderCallbackItem", new Dictionary<string, object>{{ "itemData", itemData }, { "productIdentifier", productIdentifier }});
      // Links the implementation to this wrapper right after creation.
      Implementation.Owner = this;
    }

    /// <summary>
    /// Contains the barcode data represented by this item.
    /// </summary>
    /// <example><code>"072983789181"</code></example>
    public string ItemData => Implementation.ItemData;

    /// <summary>
    /// Contains the product identifier represented by this item.
    /// </summary>
    /// <example><code>"072983789181"</code></example>
    public string ProductIdentifier => Implementation.ProductIdentifier;
  }
}
