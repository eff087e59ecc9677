/*
 * Formats fields of a VaccinePatientProfile for display, trimming text fields and formatting
 * dates. Any null profile or null field gives an empty string rather than throwing.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.i18n;
using System;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls.VaccinePatientDetailsItemConverter
{
	public static class VaccinePatientDetailsConverter
	{
		public static string ConvertName(VaccinePatientProfile vaccine)
		{
			// The null-conditional check covers both a null profile and a null name in one test.
			if (vaccine?.patientName != null)
			{
				return vaccine.patientName.Trim();
			}

			return "";
		}

		public static string ConvertVaccineName(VaccinePatientProfile vaccine)
		{
			if (vaccine?.drugName != null)
			{
				return vaccine.drugName.Trim();

			}
			return "";
		}

		public static string ConvertSold(VaccinePatientProfile vaccine, bool readable = false)
		{
			// soldDate is nullable, so it is checked before formatting.
			if (vaccine == null || vaccine.soldDate == null) {
				return "";
			}

			// The pattern match unwraps the date; readable picks the long "D" pattern instead of
			// the short "d" pattern.
			if (vaccine.soldDate is DateTime soldDate) {
				return soldDate.ToString(readable ? "D" : "d");
			}

			return null;
		}

		public static string ConvertDOB(VaccinePatientProfile vaccine, bool readable = false)
		{
			// Uses the same null handling and format choice as ConvertSold, applied to patientDOB.
			if (vaccine == null || vaccine.patientDOB == null) {
				return "";
			}

			if (vaccine.patientDOB is DateTime patientDOB) {
				return patientDOB.ToString(readable ? "D" : "d");
			}

			return null;
		}

		public static string ConvertLocation(VaccinePatientProfile vaccine)
		{
			if (vaccine?.location != null)
			{
				return vaccine.location.Trim();

			}
			return "";
		}
	}

}
