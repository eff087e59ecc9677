using System;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// One statement of a patient's account; iStatementID names it for Download/Get.
    /// </summary>
    public class PatientStatement
    {
        public int iStatementID { get; set; }
        public DateTime dtStatementDate { get; set; }
        public decimal mBalance { get; set; }
    }
}
