/*
 * Formats a ShippingAddress as three lines: full name, street, then city, state and zip; any other
 * value, including null, becomes an empty string.
 */
using TorvaNia.Base.Models.PatientModels;
using System.Globalization;

namespace TorvaNia.Shared.Converters
{
    public class ShippingAddressToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not ShippingAddress shippingAddress)
                return string.Empty;

            // Null fields interpolate as empty text, leaving their separating spaces and comma in
            // place.
            return $"{shippingAddress.vcFirstName} {shippingAddress.vcLastName}\n{shippingAddress.vcAddress}\n{shippingAddress.vcCity}, {shippingAddress.vcState} {shippingAddress.vcZip}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
