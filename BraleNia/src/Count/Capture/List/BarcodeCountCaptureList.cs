/*
 * Public entry point for a counted target list. Create calls the internal constructor, which
 * resolves an IBarcodeCountCaptureList from the Container by passing the listener and target
 * barcodes under string keys. The factory registered in the static constructor reads those same
 * keys and builds the Android proxy. The proxy is then given this wrapper as its Owner.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
        public class BarcodeCountCaptureList
    {
        static BarcodeCountCaptureList()
        {
            // The keys and casts here must match the dictionary built in the constructor. A
            // renamed key or a value of another type fails inside this factory when the list is
            // resolved.
            Container.Register<IBarcodeCountCaptureList>(
                p => Platform.Android.BarcodeCountCaptureListProxy.CreateProxy(
                    (IBarcodeCountCaptureListListener) p["listener"],
                    (IList<TargetBarcode>) p["targetBarcodes"]));
        }

        internal IBarcodeCountCaptureList Implementation { get; private set; }

        internal BarcodeCountCaptureList(IBarcodeCountCaptureListListener listener, IList<TargetBarcode> targetBarcodes)
        {
            Implementation = Container.Resolve<IBarcodeCountCaptureList>(new Dictionary<string, object>
            {
                { "listener", listener },
                { "targetBarcodes", targetBarcodes },
            });
            // Links the proxy back to this wrapper, so code that holds only the proxy can reach
            // the public object.
            Implementation.Owner = this;
        }

        public static BarcodeCountCaptureList Create(
            IBarcodeCountCaptureListListener listener, IList<TargetBarcode> targetBarcodes)
        {
            return new BarcodeCountCaptureList(listener, targetBarcodes);
        }
    }
}
