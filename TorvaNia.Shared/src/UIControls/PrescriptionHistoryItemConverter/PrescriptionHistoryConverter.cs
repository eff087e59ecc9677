/*
 * Turns a PatientProfileHistory record into display text for a prescription history row, and every
 * helper accepts a null record. The static helpers hold the logic so that code can call them
 * directly. Each small IValueConverter class wraps one helper for XAML bindings by casting the
 * bound value to the record and forwarding it. Conversion runs one way only.
 * PatientPayDisplayConverter reuses the pay helper to produce a visibility flag instead of text.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.i18n;
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls.PrescriptionHistoryItemConverter
{
	public static class PrescriptionHistoryConverter
	{
		/// <summary>
		/// Trims surrounding whitespace, so " Amoxicillin " shows as "Amoxicillin". A null record
		/// or a null name gives an empty string, and a name of only spaces also ends up empty after
		/// trimming.
		/// </summary>
		public static string ConvertName(PatientProfileHistory prescription)
		{
			if (prescription?.drugName != null)
			{
				return prescription.drugName.Trim();
			}

			return "";
		}

		/// <summary>
		/// Follows the same null-to-empty and trim rules as ConvertName, applied to rxStatus.
		/// </summary>
		public static string ConvertStatus(PatientProfileHistory prescription)
		{
			if (prescription?.rxStatus != null)
			{
				return prescription.rxStatus.Trim();
			}

			return "";
		}

		/// <summary>
		/// Follows the same null-to-empty and trim rules as ConvertName, applied to rxNum.
		/// </summary>
		public static string ConvertRx(PatientProfileHistory prescription)
		{
			if (prescription?.rxNum != null)
			{
				return prescription.rxNum.Trim();
			}

			return "";
		}

		/// <summary>
		/// Only the value 1 counts as enrolled; a null record or any other value shows not
		/// enrolled.
		/// </summary>
		public static string ConvertAutofill(PatientProfileHistory prescription)
		{
			if (prescription?.isAutofill == 1)
			{
				return AppResources.Get("Label_Enrolled");
			}

			return AppResources.Get("Label_NotEnrolled");
		}

		/// <summary>
		/// Returns null rather than an empty string for a null record.
		/// </summary>
		public static string ConvertQuantity(PatientProfileHistory prescription)
		{
			if (prescription == null)
			{
				return null;
			}

			return prescription.quantity.ToString();
		}

		/// <summary>
		/// The readable flag picks the long date pattern "D" over the short pattern "d". Both
		/// patterns come from the current thread culture, not from any culture passed to a
		/// converter.
		/// </summary>
		public static string ConvertSold(PatientProfileHistory prescription, bool readable = false)
		{
			// DateTime.MinValue is treated like a missing date and shows blank.
			if (prescription == null || prescription.lastSold == null || prescription.lastSold == DateTime.MinValue) {
				return "";
			}

			// The null case returns above, so with a DateTime? field this pattern always matches.
			if (prescription.lastSold is DateTime lastSold) {
				return lastSold.ToString(readable ? "D" : "d");
			}

			return null;
		}

		public static string ConvertPatientPay(PatientProfileHistory prescription)
		{
			// The text is parsed to a float and shown in the current culture's currency format,
			// for example "12.5" as "$12.50" under en-US.
			if (!String.IsNullOrEmpty(prescription?.patientPay))
			{
				// ToString("c") also formats with the current thread culture, so the currency
				// symbol and decimal separator follow the device settings rather than the
				// binding's culture argument.
				return SafeConvert.ToFloat(prescription.patientPay).ToString("c");
			}

			return "";
		}

		/// <summary>
		/// Follows the same null-to-empty and trim rules as ConvertName, applied to paymentMethod.
		/// </summary>
		public static string ConvertPaymentMethod(PatientProfileHistory prescription)
		{
			if (prescription?.paymentMethod != null)
			{
				return prescription.paymentMethod.Trim();
			}

			return "";
		}
	}

	/// <summary>
	/// A null bound value casts to a null record and reaches the helper's null handling. A bound
	/// value of any other type throws InvalidCastException at this cast.
	/// </summary>
	class DrugNameConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return PrescriptionHistoryConverter.ConvertName((PatientProfileHistory)value);
		}

		/// <summary>
		/// Returning null means these converters support only one-way bindings, and any value
		/// pushed back from the view becomes null.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	class StatusConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return PrescriptionHistoryConverter.ConvertStatus((PatientProfileHistory)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	class RxConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return PrescriptionHistoryConverter.ConvertRx((PatientProfileHistory)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	class AutofillConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return PrescriptionHistoryConverter.ConvertAutofill((PatientProfileHistory)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	class QuantityConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return PrescriptionHistoryConverter.ConvertQuantity((PatientProfileHistory)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	class PatientPayConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return PrescriptionHistoryConverter.ConvertPatientPay((PatientProfileHistory)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	class PatientPaymentMethodConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return PrescriptionHistoryConverter.ConvertPaymentMethod((PatientProfileHistory)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	class SoldConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// No readable argument is passed, so bound dates always use the short "d" pattern.
			return PrescriptionHistoryConverter.ConvertSold((PatientProfileHistory)value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	/// <summary>
	/// True only when a payment amount string is present, so the caller can hide the pay row when
	/// it is empty.
	/// </summary>
	class PatientPayDisplayConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The flag is false when ConvertPatientPay returns its empty string, which happens for
			// a null record or a null or empty patientPay.
			var patientPay = PrescriptionHistoryConverter.ConvertPatientPay((PatientProfileHistory)value);
			return !String.IsNullOrEmpty(patientPay);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Returns false rather than null, because this converter works with a bool and not
			// with text.
			return false;
		}
	}
}
