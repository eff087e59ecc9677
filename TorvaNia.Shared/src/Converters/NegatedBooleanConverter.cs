/*
 * Inverts a bool binding value; any non-bool input, including null, yields false rather than true.
 */
using System;
using System.Globalization;
using System.Net.Http.Headers;

namespace TorvaNia.Shared.Converters
{
    public class NegatedBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool boolValue ? !boolValue : false;
        }

        /// <summary>
        /// Throws on any call, so bindings must stay one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
