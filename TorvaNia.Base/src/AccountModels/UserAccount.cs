using System;
using System.Collections.Generic;

namespace TorvaNia.Base.Models.AccountModels
{
    /// <summary>
    /// A signed-in account as Account/LANREROLoginToUserAccount returns it. Settings is filled
    /// by the client from the Metadata JSON.
    /// </summary>
    public class UserAccount
    {
        public Guid idUserToken { get; set; }
        public Guid idSessionToken { get; set; }
        public string UserName { get; set; }
        public string EmailAddress { get; set; }
        public string Metadata { get; set; }
        public Dictionary<string, object> Settings { get; set; }
    }
}
