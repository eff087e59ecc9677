namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Identity details and the new password for a Prilalio account reset.
    /// </summary>
    public class PRILALIOResetPasswordInfo
    {
        public string accountName { get; set; }
        public string emailAddress { get; set; }
        public string lastName { get; set; }
        public string password { get; set; }
        public string phone { get; set; }
        public string zipCode { get; set; }
    }
}
