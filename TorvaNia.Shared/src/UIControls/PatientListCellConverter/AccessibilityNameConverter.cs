/*
 * Builds the accessibility text for a patient list cell by prefixing the patient's name with a
 * localized label, and leaves the localized "no patients" text as it is.
 */
using System;
using System.Globalization;
using TorvaNia.Shared.i18n;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls.PatientListCellConverter
{
	class AccessibilityNameConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			string name = value as string;
			// The placeholder is returned unchanged so screen readers do not hear the patient
			// prefix before it.
			if (name == AppResources.Get("Account_NoPatients"))
			{
				return value;
			}

			return $"{AppResources.Get("Account_Patient")} {name}";
		}


		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
