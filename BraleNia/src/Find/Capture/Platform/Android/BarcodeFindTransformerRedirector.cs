/*
 * Adapts a managed IBarcodeFindTransformer to the Java transformer interface, so Java calls to
 * TransformBarcodeDataProxy forward each string to the managed transformer.
 */
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
    public class BarcodeFindTransformerRedirector : Object, IBarcodeFindTransformerProxy
    {
        private readonly IBarcodeFindTransformer redirector;

        public BarcodeFindTransformerRedirector(IBarcodeFindTransformer redirector) : base()
        {
            this.redirector = ArgumentValidation.RequireNotNull(redirector);
        }

        public string TransformBarcodeDataProxy(string data) => redirector.TransformBarcodeData(data);
    }
}
