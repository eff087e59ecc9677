using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
        public class TargetBarcode
    {
        static TargetBarcode()
        {
            // The "quantity" value must be a boxed int; the (int) unbox throws on any other boxed
            // type, such as long.
            Container.Register<ITargetBarcode>(
                p => Platform.Android.TargetBarcodeProxy.CreateProxy(
                    (string) p["data"],
                    (int) p["quantity"]));
        }

        internal ITargetBarcode Implementation { get; private set; }

        internal TargetBarcode(string data, int quantity)
        {
            Implementation = Container.Resolve<ITargetBarcode>(new Dictionary<string, object>
            {
                { "data", data },
                { "quantity", quantity },
            });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Wraps a native target that already exists, as in the session's missing list. Null is
        /// rejected.
        /// </summary>
        internal TargetBarcode(ITargetBarcode implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            // Each wrapper built over the same implementation overwrites Owner, so the most recent
            // one wins.
            Implementation.Owner = this;
        }

        public static TargetBarcode Create(string data, int quantity)
        {
            return new TargetBarcode(data, quantity);
        }

        public string Data => Implementation.Data;

        public int Quantity => Implementation.Quantity;
    }
}
