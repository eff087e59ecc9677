/*
 * Renders a CompanyStore as its name, street line and city line for display, or as localized
 * default text when no store is bound.
 */
using TorvaNia.Base.Models.StoreModels;
using TorvaNia.Shared.i18n;
using System.Globalization;

namespace TorvaNia.Shared.Converters
{
    public class StoreToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not CompanyStore store)
                return AppResources.Get("SelectedStoreView_DefaultInfo");

            return $"{store.nvcStoreName}\n{store.nvcAddress1} {store.nvcAddress2}\n{store.nvcCity}, {store.nvcState} {store.vcZip}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ConvertBack returns null instead of throwing, so a two-way binding gets null back.
            return null;
        }
    }
}
