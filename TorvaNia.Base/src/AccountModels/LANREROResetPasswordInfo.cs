namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Starts a password reset for a user name (or e-mail address).
    /// </summary>
    public class LANREROResetPasswordInfo
    {
        public string vcUserName { get; set; }
    }
}
