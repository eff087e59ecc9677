using TorvaNia.Base.Models.PatientModels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TorvaNia.Shared.Converters
{
    /// <summary>
    /// Converts a list of perscriptions in <see cref="PatientProfile"/> format to sum of perscriptions cost. The perscriptions cost is taken from the <see cref="PatientProfile.patientPay"/> perperty.
    /// </summary>
    public class PrescriptionCostSumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var perscriptions = value as IEnumerable<PatientProfile>;

            // Count() may enumerate the whole sequence once before the loop enumerates it again.
            if (perscriptions is not null && perscriptions.Count() > 0)
            {
                var costSum = 0.0;
                foreach (var p in perscriptions)
                {
                    // Entries whose patientPay does not parse under the current culture are
                    // skipped and add nothing; null or empty input sums to 0.0, returned as a
                    // double, not a currency string.
                    if (double.TryParse(p.patientPay, out var cost))
                    {
                        costSum += cost;
                    }
                }
                return costSum;
            }
            
            return 0.0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
