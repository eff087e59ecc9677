namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Reply of a password reset: which kind of reset the account needs and the masked address the
    /// reset mail went to.
    /// </summary>
    public class LANREROResetInfo
    {
        public ResetAccountType iResetType { get; set; }
        public string vcMaskedEmail { get; set; }
    }
}
