using System;
using System.Globalization;

namespace TorvaNia.Shared.Converters
{
    /// <summary>
    /// Convert a string value to a double <br />
    /// If value is null/empty or not parsable, <br />
    /// returns 0.
    /// </summary>
    public class StringToDoubleConverter : IValueConverter
    {
        /// <summary>
        /// Converts a string value to a double, <br />
        /// or 0, if not possible
        /// </summary>
        /// <param name="value">String containing double</param>
        /// <param name="targetType">Type that should be returned (always double)</param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double result = 0;
            var doubleString = value as string;

            // Whitespace and unparsable text leave the result at 0, so a zero here may mean bad
            // input rather than a real zero. Parsing uses the current culture, not the binding's
            // culture argument.
            if (doubleString is not null && !string.IsNullOrWhiteSpace(doubleString) && double.TryParse(doubleString, out var doubleResult))
            {
                result = doubleResult;
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
