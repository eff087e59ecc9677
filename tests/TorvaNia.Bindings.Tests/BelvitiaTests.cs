using Android.App;
using Com.Belvitia.Api.Card;
using TorvaNia.Base.Models;
using Xunit;

namespace TorvaNia.Bindings.Tests
{
    /// <summary>The Belvitia jobs through Braintree.Android's additions, down to the Java side and back.</summary>
    public class BelvitiaTests
    {
        [Fact]
        public void CollectDeviceData_AnswersDeviceData()
        {
            string deviceData = null;
            // The callback must run before CollectDeviceData returns, since the result is checked
            // right after.
            new Braintree.Android.Additions.DataCollector(Application.Context, "client-token-1")
                .CollectDeviceData(Application.Context, (d, e) => { Assert.Null(e); deviceData = d; });

            Assert.StartsWith("{\"correlation_id\":\"", deviceData);
        }

        [Fact]
        public void TokenizeCardRequest_ThroughCardPaymentMethod_GivesTokenizedCard()
        {
            var request = new TokenizeCardRequest { CardNumber = "5555555555554444", ExpirationMonth = "01", ExpirationYear = "2031", Cvv = "321", ZipCode = "30301" };
            // The implicit conversion carries ZipCode over to PostalCode.
            CardPaymentMethod card = request;
            TokenizedCard tokenized = null;

            new Braintree.Android.Additions.CardClient(Application.Context, "client-token-2")
                .Tokenize(card, (nonce, error) => tokenized = (TokenizedCard)nonce);

            Assert.Equal("30301", card.PostalCode);
            // The card type and the last four digits both come from the card number.
            Assert.Equal("MasterCard", tokenized.CardType);
            Assert.Equal("4444", tokenized.LastFour);
            Assert.False(string.IsNullOrEmpty(tokenized.Nonce));
        }
    }
}
