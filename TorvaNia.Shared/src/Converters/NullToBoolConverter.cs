/*
 * Maps a binding value to whether it is null, with an optional string parameter that can flip the
 * test to not-null.
 */
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared;
using TorvaNia.Shared.i18n;
using System.Globalization;

namespace TorvaNia.Shared.Converters
{
    public class NullToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parameter "True" returns value != null; "False", a non-string or an unparsable
            // parameter all fall back to the plain null test.
            if (bool.TryParse(parameter as string, out bool reversed))
            {
                return reversed ? value != null : value == null;
            }

            return value == null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
