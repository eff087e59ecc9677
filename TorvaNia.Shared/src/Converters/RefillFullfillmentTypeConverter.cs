/*
 * Maps a refill fulfillment value, given as the enum itself or as its name or number text, to a
 * localized delivery or pickup label.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared;
using TorvaNia.Shared.i18n;
using System.Globalization;

namespace TorvaNia.Shared.Converters
{
    public class RefillFullfillmentTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This Enum.TryParse overload is case-sensitive, and null or unmatched text skips to
            // the pickup fallback below.
            if (Enum.TryParse(value?.ToString(), out RefillFullfillmentType fulfillmentType))
            {
                // Every parsed type other than Delivery shows as pickup.
                return fulfillmentType == RefillFullfillmentType.Delivery
                    ? AppResources.Get("RefillReviewOrder_Delivery")
                    : AppResources.Get("RefillReviewOrder_Pickup");
            }
            // Unparsable input therefore shows the same pickup label as a parsed non-delivery
            // type.
            return AppResources.Get("RefillReviewOrder_Pickup");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
