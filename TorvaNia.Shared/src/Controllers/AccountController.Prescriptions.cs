using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.Controllers
{
    public static partial class AccountController
    {
        /// <summary>
        /// One prescription of the patient. The patient-data timer (when the caller runs one)
        /// keeps running and goes to the detail, part of the same patient session.
        /// </summary>
        public static Task<Page> ShowPrescriptionDetail(PatientProfile prescription, AccountPatient patient, PatientSessionTimer sessionTimer)
        {
            return Task.FromResult<Page>(new PatientPrescriptionDetail(prescription, patient, sessionTimer));
        }
    }
}
