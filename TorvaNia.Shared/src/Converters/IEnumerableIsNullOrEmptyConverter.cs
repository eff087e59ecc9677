using System.Collections;
using System.Globalization;

namespace TorvaNia.Shared.Converters
{
    /// <summary>
    /// Converts <see cref="IEnumerable"/>into a <see cref="bool"/>. 
    /// </summary>
    public class IEnumerableIsNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var enumerator = (value as IEnumerable)?.GetEnumerator();
            // A null or non-enumerable value gives true; otherwise true only when the first
            // MoveNext finds nothing, so just one item is read.
            var isNullOrEmpty = !enumerator?.MoveNext() ?? true;

            // Get the sense of the result. Example: has items -> visible
            if (bool.TryParse(parameter as string, out bool sense) && sense)
            {
                isNullOrEmpty = !isNullOrEmpty;
            }

            return isNullOrEmpty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
