/*
 * Checks that a dot-with-icons pick highlight style reports, through its IconStyle property, the
 * same icon style given to its constructor.
 */
using Evsanix.DataCapture.Barcode.Pick.UI;
using Xunit;

namespace TorvaNia.Evsanix.Tests
{
    public class PickHighlightStyleTests
    {
        [Fact]
        public void A_with_icons_style_keeps_the_icon_style_it_was_made_with()
        {
            Assert.Equal(BarcodePickIconStyle.Preset2, new BarcodePickViewHighlightStyleDotWithIcons(BarcodePickIconStyle.Preset2).IconStyle);
        }
    }
}
