/*
 * Turns a PatientProfile into display strings for prescription lists, and exposes the expiry date
 * to XAML bindings.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.i18n;
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls.PrescriptionItemConverter
{
	public static class PrescriptionConverter
	{
		/// <summary>
		/// Returns the trimmed drug name, or an empty string when it is null; the prescription
		/// itself must not be null.
		/// </summary>
		public static string ConvertName(PatientProfile prescription)
		{
			if (prescription.drugName != null)
			{
				return prescription.drugName.Trim();
			}

			return "";
		}

		public static string ConvertRx(PatientProfile prescription)
		{
			if (prescription.rxNum != null)
			{
				return prescription.rxNum.Trim();
			}

			return "";
		}

		public static string ConvertRefills(PatientProfile prescription)
		{
			return prescription.refillsRemaining;
		}

		/// <summary>
		/// "d" gives the culture's short date pattern and "D" the long pattern, so readable
		/// switches to the spelled-out form.
		/// </summary>
		public static string ConvertExpires(PatientProfile prescription, bool readable = false)
		{
			return prescription.expires.ToString(readable ? "D" : "d");
		}

		public static string ConvertFacilityID(PatientProfile prescription)
		{
			return prescription.facilityID;
		}
	}

	/// <summary>
	/// Binding converter that shows the expiry date in short form only; the bound value must be a
	/// PatientProfile.
	/// </summary>
	class ExpiresConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return PrescriptionConverter.ConvertExpires((PatientProfile)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
