// Stand-in for the Evsanix barcode SDK's data types the bindings name but do not hold: the managed
// Symbology and Checksum enums, the Barcode facade and its Java peer, the ArUco dictionary peer,
// and the encoding-range peer.
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Data
{
    public enum Symbology
    {
        Aruco, AustralianPost, Aztec, Codabar, Code11, Code128, Code25, Code32, Code39, Code93, DataMatrix, DotCode,
        Ean13Upca, Ean8, FrenchPost, Gs1Databar, Gs1DatabarExpanded, Gs1DatabarLimited, IataTwoOfFive, InterleavedTwoOfFive,
        Kix, Lapa4sc, MatrixTwoOfFive, MaxiCode, MicroPdf417, MicroQr, MsiPlessey, Pdf417, Qr, Rm4scc, Upce, Upu4state,
        UspsIntelligentMail
    }

    [Flags]
    public enum Checksum
    {
        None = 0,
        Mod10 = 1,
        Mod11 = 2,
        Mod16 = 4,
        Mod43 = 8,
        Mod47 = 16,
        Mod103 = 32,
        Mod10AndMod11 = 64,
        Mod10AndMod10 = 128,
        Mod11AndMod10 = 256,
    }

    /// <summary>A recognized barcode; forwards to its Java peer.</summary>
    public class Barcode
    {
        internal Platform.Android.BarcodeProxy Implementation { get; }

        internal Barcode(Platform.Android.BarcodeProxy proxy)
        {
            Implementation = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
        }

        public string Data => Implementation.Data;
    }
}

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/data/Barcode", DoNotGenerateAcw = true)]
    public sealed class BarcodeProxy : Java.Lang.Object
    {
        internal BarcodeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Data => JavaSide.JavaVm.CallMethod(JavaSide.JavaVm.Get(Handle), "getData", "()Ljava/lang/String;") as string;
    }

    [Register("com/evsanix/datacapture/barcode/data/ArucoDictionary", DoNotGenerateAcw = true)]
    public sealed class ArucoDictionaryProxy : Java.Lang.Object
    {
        internal ArucoDictionaryProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Evsanix.DataCapture.Core.Common.Buffer.Platform.Android
{
    [Register("com/evsanix/datacapture/core/common/buffer/EncodingRange", DoNotGenerateAcw = true)]
    public sealed class EncodingRangeProxy : Java.Lang.Object
    {
        internal EncodingRangeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
