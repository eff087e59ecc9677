namespace TorvaNia.Base.Models.ContactModels
{
    /// <summary>
    /// The person a refill or transfer is for.
    /// </summary>
    public class ContactInfo
    {
        public string nvcFirstName { get; set; }
        public string nvcLastName { get; set; }
    }
}
