namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Asks for a password recovery mail for an account.
    /// </summary>
    public class RecoverInfo
    {
        public string vcUserName { get; set; }
        public string vcEmailAddress { get; set; }
    }
}
