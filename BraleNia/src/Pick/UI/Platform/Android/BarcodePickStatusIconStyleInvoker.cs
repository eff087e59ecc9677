/*
 * Builds Android status icon styles by calling the static factories on
 * BarcodePickStatusIconStyleProxy and wrapping each native result in a new
 * BarcodePickStatusIconStyleImplementation.
 */
using System.Diagnostics.CodeAnalysis;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

internal class BarcodePickStatusIconStyleInvoker : IBarcodePickStatusIconStyleInvoker
{
    /// <summary>
    /// The Android colors and text go to the native factory unchanged, and every call yields a
    /// fresh style object.
    /// </summary>
    public BarcodePickStatusIconStyle WithColors(global::Android.Graphics.Color iconColor, global::Android.Graphics.Color iconBackgroundColor, string text)
    {
      return new BarcodePickStatusIconStyleImplementation(BarcodePickStatusIconStyleProxy.WithColors(iconColor, iconBackgroundColor, text));
    }

    public BarcodePickStatusIconStyle WithIcon(global::Android.Graphics.Bitmap icon, string text)
    {
      return new BarcodePickStatusIconStyleImplementation(BarcodePickStatusIconStyleProxy.WithIcon(icon, text));
    }
}
