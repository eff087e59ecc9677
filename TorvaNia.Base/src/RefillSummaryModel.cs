/*
 * Holds a patient's name and the prescription profiles listed in a refill summary.
 */
namespace TorvaNia.Base.Models;

using System.Collections.Generic;
using TorvaNia.Base.Models.PatientModels;

public class RefillSummaryModel
{
    public string FirstName { get; set; }
    public string LastName { get; set; }

    public IEnumerable<PatientProfile> PatientProfiles { get; set; }
}
