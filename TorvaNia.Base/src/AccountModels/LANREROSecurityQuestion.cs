namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// One security question offered at account creation.
    /// </summary>
    public class LANREROSecurityQuestion
    {
        public string vcQuestionID { get; set; }
        public string vcQuestion { get; set; }
    }
}
