/*
 * Turns a VaccinePatientResult into a model that holds its profiles in a list instead of an array.
 */
using System.Collections.Generic;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.StoreModels;

namespace TorvaNia.Base.Models
{
    public class VaccinePatientModel
    {
        /// <summary>
        /// vaccineProfiles must be non-null; a null profile array leaves an empty list, so
        /// VaccinePatientProfiles is not null after construction.
        /// </summary>
        public VaccinePatientModel(VaccinePatientResult vaccineProfiles)
        {
            PharmacySystem = vaccineProfiles.PharmacySystem;

            VaccinePatientProfiles = new List<VaccinePatientProfile>();
            if (vaccineProfiles.VaccinePatientProfile != null)
            {
                foreach (VaccinePatientProfile vaccinePatientProfile in vaccineProfiles.VaccinePatientProfile)
                {
                    VaccinePatientProfiles.Add(vaccinePatientProfile);
                }
            }
        }

        public int PharmacySystem { get; set; }

        public List<VaccinePatientProfile> VaccinePatientProfiles { get; set; }
    }
}
