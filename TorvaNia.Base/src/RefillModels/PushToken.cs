using System.Collections.Generic;

namespace TorvaNia.Base.Models.RefillModels
{
    /// <summary>
    /// Device push token tagged with its platform.
    /// </summary>
    public class PushToken
    {
        public string vcPlatform { get; init; }

        public string vcToken { get; init; }
    }

    /// <summary>
    /// Ties push tokens to a refill batch.
    /// </summary>
    public class PushTokenInfo
    {
        public int iBatchID { get; init; }

        public List<PushToken> PushTokens { get; } = new List<PushToken>();

        /// <summary>
        /// Starts with an empty list; for an object initializer that adds the tokens afterwards.
        /// </summary>
        public PushTokenInfo()
        {
        }

        /// <summary>
        /// The list starts with this single token.
        /// </summary>
        public PushTokenInfo(int iBatchID, PushToken token)
        {
            this.iBatchID = iBatchID;
            this.PushTokens.Add(token);
        }
    }
}
