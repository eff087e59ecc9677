using System;

namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Asks for a text message with the app link for a patient's phone.
    /// </summary>
    public class SMSLinkInfo
    {
        public Guid idUserToken { get; set; }
        public Guid idPatientToken { get; set; }
        public string vcPhoneNumber { get; set; }
    }
}
