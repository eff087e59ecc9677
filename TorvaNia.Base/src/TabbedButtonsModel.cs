/*
 * Configures a two-button tab bar: text and a font logo for each button, a MAUI Color for the top
 * bar, and Action callbacks for left and right clicks.
 */
using Microsoft.Maui.Graphics;
using System;

namespace TorvaNia.Base.Models
{
    public class TabbedButtonsModel
    {
        public String Button1Text { get; set; }
        public String Button1FontLogo { get; set; }
        public String Button2Text { get; set; }
        public String Button2FontLogo { get; set; }

        public Color TopBarColor { get; set; }

        public Action LeftButtonClicked { get; set; }
        public Action RightButtonClicked { get; set; }
    }
}
