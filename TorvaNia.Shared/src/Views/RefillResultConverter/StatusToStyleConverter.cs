/*
 * A binding converter that picks a label style for a prescription row from whether it can be
 * refilled.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using TorvaNia.Base.Models.RefillModels;

namespace TorvaNia.Shared.Views.RefillResultConverter
{
    class StatusToStyleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var item = value as RxSetInfo;
            if (item != null)
            {
                // Zero selects the fail style; any other value, including negatives, selects the
                // success style.
                return Application.Current.Resources[item.iIsRefillable == 0 ? "RefillResultFailLabelStyle" : "RefillResultSuccessLabelStyle"] as Style;
            }
            
            // Null or non-RxSetInfo values yield no style.
            return null;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
