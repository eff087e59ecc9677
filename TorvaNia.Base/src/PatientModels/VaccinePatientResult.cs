/*
 * Pairs a pharmacy system number with an array of vaccine profiles, which VaccinePatientModel
 * copies into its own list.
 */
using TorvaNia.Base.Models.PatientModels;

namespace TorvaNia.Base.Models.PatientModels
{
    public class VaccinePatientResult
    {
        public int PharmacySystem { get; set; }
        public VaccinePatientProfile[] VaccinePatientProfile { get; set; }
    }
}
