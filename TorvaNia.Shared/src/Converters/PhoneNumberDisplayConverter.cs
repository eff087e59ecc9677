/*
 * Shows a phone number string formatted by the shared validator, or an empty string when the value
 * is not a string, is blank or fails validation.
 */
using TorvaNia.Shared.Services;
using System;
using System.Globalization;

namespace TorvaNia.Shared.Converters
{
    public class PhoneNumberDisplayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var phone = value as string;

            // Validation runs before Format, so Format only sees numbers the validator accepts.
            if (phone is not null && !string.IsNullOrWhiteSpace(phone) && Validator.Instance.PhoneNumber.IsValid(phone))
            {
                return Validator.Instance.PhoneNumber.Format(phone);
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
