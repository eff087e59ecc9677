// Stand-in for CommunityToolkit.Maui (see README.md).
using System;
using System.Collections;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Converters
{
    /// <summary>
    /// True for null, an empty string or an empty collection.
    /// </summary>
    public class IsNullOrEmptyConverter : IValueConverter
    {
        internal static bool IsNullOrEmpty(object value)
        {
            return value switch
            {
                null => true,
                string text => text.Length == 0,
                IEnumerable items => !items.GetEnumerator().MoveNext(),
                _ => false
            };
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return IsNullOrEmpty(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"{nameof(IsNullOrEmptyConverter)} converts one way only.");
        }
    }

    /// <summary>
    /// True for a value that is not null, an empty string or an empty collection.
    /// </summary>
    public class IsNotNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !IsNullOrEmptyConverter.IsNullOrEmpty(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"{nameof(IsNotNullOrEmptyConverter)} converts one way only.");
        }
    }
}
