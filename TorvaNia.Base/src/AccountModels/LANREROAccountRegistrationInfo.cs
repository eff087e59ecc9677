namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Request and reply of Account/LANREROCheckAccountRegisterStatus: the e-mail address goes out,
    /// the two flags ("1"/"0" or "true"/"false", read with SafeConvert.ToBool) come back.
    /// </summary>
    public class LANREROAccountRegistrationInfo
    {
        public string vcEmailAddress { get; set; }
        public string isEmailRegistered { get; set; }
        public string isPharmacyAccountCreated { get; set; }
        public string nvcResponseMessage { get; set; }
    }
}
