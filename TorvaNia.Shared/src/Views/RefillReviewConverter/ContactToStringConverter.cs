/*
 * Formats a ContactInfo as "first last" for a one-way binding: a non-contact value gives an empty
 * string, and ConvertBack returns null.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using TorvaNia.Base.Models.ContactModels;

namespace TorvaNia.Shared.Views.RefillReviewConverter
{
    /// <summary>
    /// The refill contact as one line: first and last name.
    /// </summary>
    class ContactToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var contact = value as ContactInfo;
            if (contact == null)
            {
                return string.Empty;
            }

            // Trim drops the extra space when one name is missing: a null first name and the last
            // name "Lee" give "Lee".
            return $"{contact.nvcFirstName} {contact.nvcLastName}".Trim();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
