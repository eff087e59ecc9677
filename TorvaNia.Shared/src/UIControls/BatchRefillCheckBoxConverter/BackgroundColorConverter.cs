using System.Globalization;

namespace TorvaNia.Shared.UIControls.BatchRefillCheckBoxConverter
{
    /// <summary>
    /// A checked cell is tinted with the app's RefillCheckColor (a fifth of its strength); an
    /// unchecked one lets the row show through.
    /// </summary>
    public class BackgroundColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool isChecked && isChecked)
            {
                var check = Application.Current?.Resources.TryGetValue("RefillCheckColor", out var color) == true && color is Color c ? c : Colors.Green;
                return check.WithAlpha(0.2f);
            }

            return Colors.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
