namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Changes an account's password.
    /// </summary>
    public class PasswordInfo
    {
        public string vcUserName { get; set; }
        public string vcPassword { get; set; }
        public string vcNewPassword { get; set; }
    }
}
