using Braintree.Android.Additions;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Services.Interfaces;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// IPayService over the Belvitia (Braintree) card client and data collector of the
    /// Braintree.Android binding. Initialize with the client token the server issued
    /// (Payments/LANREROCreateClientToken) before tokenizing.
    /// </summary>
    public class PayService : IPayService
    {
        private CardClient cardClient;
        private DataCollector dataCollector;
        private string clientToken;

        public bool CanPay => cardClient != null;

        public string DeviceData { get; private set; }

        /// <summary>
        /// Creates the card client and data collector for the token and collects the device data
        /// sent with payments. The same token again keeps the clients and the data already
        /// collected.
        /// </summary>
        public void Initialize(string clientToken)
        {
            if (string.IsNullOrWhiteSpace(clientToken) || clientToken == this.clientToken)
            {
                return;
            }

            var context = global::Android.App.Application.Context;
            this.clientToken = clientToken;
            cardClient = new CardClient(context, clientToken);
            dataCollector = new DataCollector(context, clientToken);
            DeviceData = null;
            dataCollector.CollectDeviceData(context, (deviceData, exception) =>
            {
                // Without device data a payment is sent with none; the server decides.
                DeviceData = exception == null ? deviceData : null;
            });
        }

        /// <summary>
        /// Tokenizes the card: the nonce, card type and last four digits, or the tokenizer's error
        /// message.
        /// </summary>
        public Task<TokenizeCardResult> TokenizeCardAsync(TokenizeCardRequest request)
        {
            if (!CanPay)
            {
                return Task.FromResult(new TokenizeCardResult { ErrorMessage = "Card payments are not set up yet. Please try again." });
            }

            var result = new TaskCompletionSource<TokenizeCardResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            cardClient.Tokenize(request, (cardNonce, exception) =>
            {
                if (exception != null || cardNonce == null)
                {
                    result.TrySetResult(new TokenizeCardResult { ErrorMessage = exception?.Message });
                }
                else
                {
                    result.TrySetResult(new TokenizeCardResult { TokenizedCard = (TokenizedCard)cardNonce });
                }
            });
            return result.Task;
        }
    }
}
