// Stand-in for CommunityToolkit.Maui (see README.md).
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Converters
{
    /// <summary>
    /// How many of a multi-binding's bools must be true.
    /// </summary>
    public enum MultiBindingCondition
    {
        None,
        All,
        Any
    }

    /// <summary>
    /// Folds the bools of a multi-binding into one by <see cref="ConditionType"/>: All, Any or None of
    /// them true. A value that is not a bool counts as false; no values at all gives false.
    /// </summary>
    public class VariableMultiValueConverter : IMultiValueConverter
    {
        public MultiBindingCondition ConditionType { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length == 0)
            {
                return false;
            }

            var trueCount = values.Count(value => value is true);
            return ConditionType switch
            {
                MultiBindingCondition.All => trueCount == values.Length,
                MultiBindingCondition.Any => trueCount > 0,
                _ => trueCount == 0
            };
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"{nameof(VariableMultiValueConverter)} converts one way only.");
        }
    }
}
