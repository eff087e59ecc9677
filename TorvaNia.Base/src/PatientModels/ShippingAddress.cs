using System;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// A delivery address kept on the account; LANREROShippingAddressIdentity is 0 for a new one.
    /// </summary>
    public class ShippingAddress
    {
        public int LANREROShippingAddressIdentity { get; set; }
        public Guid idUserToken { get; set; }
        public string vcFirstName { get; set; }
        public string vcLastName { get; set; }
        public string vcAddress { get; set; }
        public string vcCity { get; set; }
        public string vcState { get; set; }
        public string vcZip { get; set; }
    }
}
