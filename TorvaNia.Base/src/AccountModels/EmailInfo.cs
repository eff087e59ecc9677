namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// An e-mail address to send a login or user-name reminder to.
    /// </summary>
    public class EmailInfo
    {
        public string vcEmailAddress { get; set; }
    }
}
