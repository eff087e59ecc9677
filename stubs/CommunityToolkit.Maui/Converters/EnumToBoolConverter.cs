// Stand-in for CommunityToolkit.Maui (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Converters
{
    /// <summary>
    /// True when the enum value equals the converter parameter or is one of <see cref="TrueValues"/>;
    /// false otherwise, and for a value that is not an enum.
    /// </summary>
    public class EnumToBoolConverter : IValueConverter
    {
        public IList<Enum> TrueValues { get; } = new List<Enum>();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not Enum enumValue)
            {
                return false;
            }

            return TrueValues.Contains(enumValue) || (parameter is Enum expected && expected.Equals(enumValue));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"{nameof(EnumToBoolConverter)} converts one way only.");
        }
    }
}
