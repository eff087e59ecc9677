namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// A new account, from the create-account steps. SecurityQuestions is "qid:answer,qid:answer".
    /// </summary>
    public class CreateLoginInfo
    {
        public string vcUserName { get; set; }
        public string vcEmailAddress { get; set; }
        public string vcPassword { get; set; }
        public string vcPIN { get; set; }
        public string vcFirstName { get; set; }
        public string vcLastName { get; set; }
        public string vcSecurityQuestions { get; set; }
    }
}
