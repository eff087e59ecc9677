using System;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// One past fill of a prescription. lastSold is null when the fill was never sold.
    /// </summary>
    public class PatientProfileHistory
    {
        public string rxNum { get; set; }
        public string drugName { get; set; }
        public string rxStatus { get; set; }
        public decimal quantity { get; set; }
        public string patientPay { get; set; }
        public string paymentMethod { get; set; }
        public int isAutofill { get; set; }
        public DateTime? lastSold { get; set; }
    }
}
