namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// A name the company's refill contacts go by.
    /// </summary>
    public class CompanyRefillContactName
    {
        public string nvcFirstName { get; set; }
        public string nvcLastName { get; set; }
    }
}
