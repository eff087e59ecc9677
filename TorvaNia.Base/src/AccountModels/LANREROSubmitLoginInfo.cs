namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Sign-in: the user name with either the password or the PIN.
    /// </summary>
    public class LANREROSubmitLoginInfo
    {
        public string vcUserName { get; set; }
        public string vcPassword { get; set; }
        public string vcPIN { get; set; }
    }
}
