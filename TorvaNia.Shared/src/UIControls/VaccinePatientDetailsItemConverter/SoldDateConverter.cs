/*
 * Binding converters that show a vaccine record's sold date and date of birth in short date form,
 * passing the bound profile to VaccinePatientDetailsConverter.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models.PatientModels;
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls.VaccinePatientDetailsItemConverter
{
	class SoldDateConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The readable flag is left false, so the short date pattern is used, and a null
			// profile gives an empty string.
			return VaccinePatientDetailsConverter.ConvertSold((VaccinePatientProfile)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	/// <summary>
	/// Uses the same rules as SoldDateConverter, applied to the patient's date of birth.
	/// </summary>
	class DOBConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return VaccinePatientDetailsConverter.ConvertDOB((VaccinePatientProfile)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
