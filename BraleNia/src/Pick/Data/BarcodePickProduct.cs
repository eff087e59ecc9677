using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data
{
  /// <summary>
  /// A product to be picked represented by an identifier and the picking quantity.
  /// </summary>
  public class BarcodePickProduct
  {
    /// <summary>
    /// Registers the factory the constructor resolves; the static constructor runs before the first
    /// instance, so registration comes first.
    /// </summary>
    static BarcodePickProduct()
    {
      // The boxed quantity is unboxed with an int cast, so the value stored under "quantityToPick"
      // must be an int.
      Container.Register<IBarcodePickProduct>("BarcodePickProduct", p => new BarcodePickProductProxy((string)p["identifier"], (int)p["quantityToPick"]));
    }

    internal IBarcodePickProduct Implementation { get; private set; }

    /// <summary>
    /// Creates a product to be picked.
    /// </summary>
    /// <param name="identifier">Product identifier. Should match the data obtained from mapping a barcode or found in a barcode;</param>
    /// <param name="quantityToPick">Quantity to be picked.</param>
    public BarcodePickProduct(string identifier, int quantityToPick)
    {
      // Keys here must match the factory lambda exactly; the values are boxed into the dictionary
      // and cast back there.
      Implementation = Container.Resolve<IBarcodePickProduct>("BarcodePickProduct", new Dictionary<string, object>{{ "identifier", identifier }, { "quantityToPick", quantityToPick }});
      // Links the implementation back to its managed wrapper.
      Implementation.Owner = this;
    }

    /// <summary>
    /// The product identifier.
    /// </summary>
    public string Identifier => Implementation.Identifier;

    /// <summary>
    /// Quantity to pick.
    /// </summary>
    public int QuantityToPick => Implementation.QuantityToPick;
  }
}
