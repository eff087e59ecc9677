using System.Globalization;

namespace TorvaNia.Shared.UIControls.BatchRefillCheckBoxConverter
{
    /// <summary>
    /// True while the box is not checked: shows the "off" glyph.
    /// </summary>
    public class IsNotCheckedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool isChecked && isChecked);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool isNotChecked && isNotChecked);
        }
    }
}
