using System;

namespace TorvaNia.Base.Models.DownloadModels
{
    /// <summary>
    /// Names one patient statement to download as a file.
    /// </summary>
    public class PatientStatementInfo
    {
        public Guid idPatientToken { get; set; }
        public int iStatementID { get; set; }
    }
}
