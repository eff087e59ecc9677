using System;
using Android.App;
using Com.Belvitia.Api.Card;
using TorvaNia.Base.Models;
using Xunit;

namespace TorvaNia.Bindings.Tests
{
    /// <summary>The Belvitia jobs through Braintree.Android's additions, down to the Java side and back.</summary>
    public class BelvitiaTests
    {
        static (CardNonce nonce, Java.Lang.Exception error) Tokenize(string number, string token = "client-token-1")
        {
            var client = new Braintree.Android.Additions.CardClient(Application.Context, token);
            CardNonce nonce = null;
            Java.Lang.Exception error = null;
            int calls = 0;
            client.Tokenize(new CardPaymentMethod { Number = number, ExpirationMonth = "12", ExpirationYear = "2030", Cvv = "123" },
                (n, e) => { nonce = n; error = e; calls++; });
            Assert.Equal(1, calls);
            return (nonce, error);
        }

        [Fact]
        public void Tokenize_GoodCard_AnswersNonceTypeAndLastFour()
        {
            var (nonce, error) = Tokenize("4111 1111 1111 1111");

            Assert.Null(error);
            Assert.Equal("Visa", nonce.CardType);
            Assert.Equal("1111", nonce.LastFour);
            Assert.False(string.IsNullOrEmpty(nonce.String));
        }

        [Theory]
        [InlineData("4111111111111112", "invalid")]   // Luhn check fails
        [InlineData("41111111", "12 to 19 digits")]    // too short
        [InlineData("4111-1111-1111-111a", "12 to 19 digits")]
        public void Tokenize_ImplausibleCard_AnswersError(string number, string message)
        {
            var (nonce, error) = Tokenize(number);

            Assert.Null(nonce);
            Assert.Contains(message, error.Message);
        }

        [Fact]
        public void CollectDeviceData_AnswersDeviceDataOnce()
        {
            var collector = new Braintree.Android.Additions.DataCollector(Application.Context, "client-token-1");
            string first = null, second = null;
            collector.CollectDeviceData(Application.Context, (d, e) => { Assert.Null(e); first = d; });
            collector.CollectDeviceData(Application.Context, (d, e) => { Assert.Null(e); second = d; });

            Assert.StartsWith("{\"correlation_id\":\"", first);
            Assert.NotEqual(first, second);
        }

        [Fact]
        public void TokenizeCardRequest_ThroughCardPaymentMethod_GivesTokenizedCard()
        {
            var request = new TokenizeCardRequest { CardNumber = "5555555555554444", ExpirationMonth = "01", ExpirationYear = "2031", Cvv = "321", ZipCode = "30301" };
            CardPaymentMethod card = request;
            TokenizedCard tokenized = null;

            new Braintree.Android.Additions.CardClient(Application.Context, "client-token-2")
                .Tokenize(card, (nonce, error) => tokenized = (TokenizedCard)nonce);

            Assert.Equal("30301", card.PostalCode);
            Assert.Equal("MasterCard", tokenized.CardType);
            Assert.Equal("4444", tokenized.LastFour);
            Assert.False(string.IsNullOrEmpty(tokenized.Nonce));
        }
    }
}
