/*
 * Turns a fulfillment cost into display text: a value parsing to zero, a null value or unparsable
 * input shows the localized free label, and any other amount shows as currency.
 */
using TorvaNia.Shared;
using TorvaNia.Shared.i18n;
using System.Globalization;

namespace TorvaNia.Shared.Converters
{
    public class FulfillmentCostConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            decimal decimalValue;
            if (decimal.TryParse(value?.ToString(), out decimalValue))
            {
                // For example, 4.5 under an en-US current culture gives $4.50, while "0.00" parses
                // to zero and gives the free label.
                return decimalValue == 0 ? AppResources.Get("PaymentFulfillmentMethod_Free") : decimalValue.ToString("C");
            }
            return AppResources.Get("PaymentFulfillmentMethod_Free");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
