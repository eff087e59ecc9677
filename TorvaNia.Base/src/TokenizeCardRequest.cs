/*
 * Card details to tokenize, converted implicitly into the card library's CardPaymentMethod. Every
 * property is required and init-only, so all five must be set in the object initializer and cannot
 * change afterwards.
 */
using Com.Belvitia.Api.Card;

namespace TorvaNia.Base.Models
{
    public class TokenizeCardRequest
    {
        public required string CardNumber { get; init; }

        public required string ExpirationMonth { get; init; }

        public required string ExpirationYear { get; init; }

        public required string Cvv { get; init; }

        public required string ZipCode { get; init; }

        /// <summary>
        /// CardNumber maps to Number and ZipCode maps to PostalCode, while the other fields keep
        /// their names; a null request throws NullReferenceException.
        /// </summary>
        public static implicit operator CardPaymentMethod(TokenizeCardRequest request)
        {
            return new CardPaymentMethod
            {
                Number = request.CardNumber,
                ExpirationMonth = request.ExpirationMonth,
                ExpirationYear = request.ExpirationYear,
                Cvv = request.Cvv,
                PostalCode = request.ZipCode
            };
        }
    }
}
