using System;
using Android.App;
using Com.Belvitia.Api.Card;

// Tokenizes the card given on the command line and prints the nonce, card type and last four digits,
// or the error; then collects device data for the same client token.
if (args.Length < 1)
{
    Console.WriteLine("usage: BelvitiaCard <card number> [MM] [YYYY] [client token]");
    return 2;
}

var token = args.Length > 3 ? args[3] : "example-client-token";
var card = new CardPaymentMethod
{
    Number = args[0],
    ExpirationMonth = args.Length > 1 ? args[1] : "12",
    ExpirationYear = args.Length > 2 ? args[2] : "2030",
};
int rc = 1;
new Braintree.Android.Additions.CardClient(Application.Context, token).Tokenize(card, (nonce, error) =>
{
    if (error != null)
    {
        Console.WriteLine($"tokenize failed: {error.Message}");
        return;
    }
    Console.WriteLine($"nonce: {nonce.String}");
    Console.WriteLine($"card type: {nonce.CardType}");
    Console.WriteLine($"last four: {nonce.LastFour}");
    rc = 0;
});
new Braintree.Android.Additions.DataCollector(Application.Context, token).CollectDeviceData(Application.Context,
    (deviceData, error) => Console.WriteLine(error == null ? $"device data: {deviceData}" : $"device data failed: {error.Message}"));
return rc;
