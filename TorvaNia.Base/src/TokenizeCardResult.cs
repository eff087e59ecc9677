/*
 * Result of tokenizing a card: an error message and a TokenizedCard built from the library's
 * CardNonce.
 */
using Com.Belvitia.Api.Card;

namespace TorvaNia.Base.Models
{
    public class TokenizeCardResult
    {
        public string ErrorMessage { get; set; }
        public TokenizedCard TokenizedCard { get; set; }
    }

    public class TokenizedCard
    {
        public string CardType { get; set; }
        public string LastFour { get; set; }
        public string Nonce { get; set; }

        /// <summary>
        /// The nonce text comes from CardNonce.String; the cast is explicit, so callers must write
        /// (TokenizedCard)nonce.
        /// </summary>
        public static explicit operator TokenizedCard(CardNonce cardNonce)
        {
            return new TokenizedCard
            {
                CardType = cardNonce.CardType,
                Nonce = cardNonce.String,
                LastFour = cardNonce.LastFour
            };
        }
    }
}
