using System;

namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// Deletes an account; the password is asked again to confirm.
    /// </summary>
    public class LANRERODeleteAccountInfo
    {
        public string vcUserName { get; set; }
        public string vcPassword { get; set; }
        public Guid idUserToken { get; set; }
    }
}
