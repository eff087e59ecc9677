/*
 * Converts a bound CompanyStore into a three-line address, a localized prompt when no store is
 * set, or a flag for whether a usable store address exists.
 */
using TorvaNia.Base.Models.StoreModels;
using TorvaNia.Shared.i18n;
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls.SelectedStoreViewConverter
{
	class StoreToStringConverter : IValueConverter
    {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var store = (CompanyStore)value;
			// Casting null succeeds, so an unset store reaches this check and shows the default
			// prompt.
			if (store == null)
			{
				return AppResources.Get("SelectedStoreView_DefaultInfo");
			}

			return $"{store.nvcStoreName}\n{store.nvcAddress1} {store.nvcAddress2}\n{store.nvcCity}, {store.nvcState} {store.vcZip}";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	/// <summary>
	/// Uses the same address layout as StoreToStringConverter, but falls back to the refill
	/// screen's own prompt text.
	/// </summary>
	class NewStoreToStringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var store = (CompanyStore)value;
			if (store == null)
			{
				return AppResources.Get("NewRefillStoreView_DefaultInfo");
			}

			return $"{store.nvcStoreName}\n{store.nvcAddress1} {store.nvcAddress2}\n{store.nvcCity}, {store.nvcState} {store.vcZip}";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	class IsHaveStoreConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var store = (CompanyStore)value;
			// A store without a first address line counts as missing, so a non-null store can
			// still yield false.
			if (store == null || String.IsNullOrEmpty(store.nvcAddress1))
			{
				return false;
			}

			return true;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}

	class IsNoStoreConverter : IValueConverter
	{
		/// <summary>
		/// Gives the exact inverse of IsHaveStoreConverter, so the two can show and hide
		/// alternative views.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var store = (CompanyStore)value;
			if (store == null || String.IsNullOrEmpty(store.nvcAddress1))
			{
				return true;
			}

			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
