// Stand-in for the Java code of the Belvitia Android SDK: the Java-side bodies of the calls the app's
// jobs make through the Braintree.Android binding (card tokenizing, device data collection). Compiled
// into Braintree.Android and registered on the Android runtime stand-in's Java side when the assembly
// loads. No network: results are computed from the input and the client's state.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using JavaSide;

namespace Com.Belvitia.Api
{
	static class BelvitiaJavaSide
	{
		const string CardClient = "com/belvitia/api/card/CardClient";
		const string DataCollector = "com/belvitia/api/datacollector/DataCollector";
		const string DataCollectorRequest = "com/belvitia/api/datacollector/DataCollectorRequest";

		[ModuleInitializer]
		internal static void Register ()
		{
			JavaVm.Register (CardClient, "<init>.(Landroid/content/Context;Ljava/lang/String;)V", KeepAuthorization);
			JavaVm.Register (CardClient, "tokenize.(Lcom/belvitia/api/card/Card;Lcom/belvitia/api/card/CardTokenizeCallback;)V", Tokenize);
			JavaVm.Register (DataCollector, "<init>.(Landroid/content/Context;Ljava/lang/String;)V", KeepAuthorization);
			JavaVm.Register (DataCollector, "collectDeviceData.(Landroid/content/Context;Lcom/belvitia/api/datacollector/DataCollectorRequest;Lcom/belvitia/api/datacollector/DataCollectorCallback;)V", CollectDeviceData);
			JavaVm.Register (DataCollectorRequest, "<init>.(Z)V", call => {
				call.This ["hasUserLocationConsent"] = call.Boolean (0);
				return null;
			});
		}

		static object KeepAuthorization (JavaCall call)
		{
			call.This ["authorization"] = call.String (1);
			call.This ["requests"] = 0;
			return null;
		}

		/// <summary>card.tokenize(card, callback): answers onCardResult with Success(CardNonce) or Failure(Exception).</summary>
		static object Tokenize (JavaCall call)
		{
			JavaObject client = call.This, card = call.Object (0), callback = call.Object (1);
			JavaObject result;
			string error = AuthorizationError (client) ?? CardError (card);
			if (error != null) {
				result = JavaVm.New ("com/belvitia/api/card/CardResult$Failure");
				result ["error"] = NewException (error);
			} else {
				var number = Digits ((string) card ["number"]);
				var nonce = JavaVm.New ("com/belvitia/api/card/CardNonce");
				nonce ["string"] = Nonce (client, number, card ["expirationMonth"] as string, card ["expirationYear"] as string);
				nonce ["cardType"] = CardType (number);
				nonce ["lastFour"] = number.Substring (number.Length - 4);
				result = JavaVm.New ("com/belvitia/api/card/CardResult$Success");
				result ["nonce"] = nonce;
			}
			JavaVm.CallMethod (callback, "onCardResult", "(Lcom/belvitia/api/card/CardResult;)V", result);
			return null;
		}

		/// <summary>dataCollector.collectDeviceData(context, request, callback): answers with the device data JSON.</summary>
		static object CollectDeviceData (JavaCall call)
		{
			JavaObject collector = call.This, callback = call.Object (2);
			JavaObject result;
			string error = AuthorizationError (collector);
			if (error != null) {
				result = JavaVm.New ("com/belvitia/api/datacollector/DataCollectorResult$Failure");
				result ["error"] = NewException (error);
			} else {
				// One correlation id per request.
				var correlationId = Hash ((string) collector ["authorization"], NextRequest (collector).ToString ()).Substring (0, 32);
				result = JavaVm.New ("com/belvitia/api/datacollector/DataCollectorResult$Success");
				result ["deviceData"] = "{\"correlation_id\":\"" + correlationId + "\"}";
			}
			JavaVm.CallMethod (callback, "onDataCollectorResult", "(Lcom/belvitia/api/datacollector/DataCollectorResult;)V", result);
			return null;
		}

		static string AuthorizationError (JavaObject client)
			=> string.IsNullOrWhiteSpace (client ["authorization"] as string) ? "Authorization required: a client token or tokenization key" : null;

		/// <summary>Null for a plausible card (12 to 19 digits passing the Luhn check, a security code of the brand's length), else the error message.</summary>
		static string CardError (JavaObject card)
		{
			var raw = card? ["number"] as string;
			var number = Digits (raw);
			if (raw == null || number.Length != raw.Count (c => c != ' ' && c != '-') || number.Length < 12 || number.Length > 19)
				return "Credit card number must be 12 to 19 digits";
			if (!Luhn (number))
				return "Credit card number is invalid";
			// A security code given must have the brand's length.
			var cvv = card ["cvv"] as string;
			if (!string.IsNullOrEmpty (cvv) && Digits (cvv).Length != (CardType (number) == "American Express" ? 4 : 3))
				return "CVV must be 4 digits for American Express and 3 digits for other card types.";
			return null;
		}

		static string Digits (string s) => new string ((s ?? "").Where (char.IsAsciiDigit).ToArray ());

		static bool Luhn (string digits)
		{
			int sum = 0;
			for (int i = 0; i < digits.Length; i++) {
				int d = digits [digits.Length - 1 - i] - '0';
				if (i % 2 == 1) {
					d *= 2;
					if (d > 9)
						d -= 9;
				}
				sum += d;
			}
			return sum % 10 == 0;
		}

		/// <summary>The card brand from the number's issuer prefix.</summary>
		static string CardType (string n)
		{
			int Prefix (int len) => int.Parse (n.Substring (0, len));
			if (n.StartsWith ("4", StringComparison.Ordinal))
				return "Visa";
			if (Prefix (2) is >= 51 and <= 55 || Prefix (4) is >= 2221 and <= 2720)
				return "MasterCard";
			if (Prefix (2) is 34 or 37)
				return "American Express";
			if (n.StartsWith ("6011", StringComparison.Ordinal) || n.StartsWith ("65", StringComparison.Ordinal) || Prefix (3) is >= 644 and <= 649)
				return "Discover";
			if (Prefix (4) is >= 3528 and <= 3589)
				return "JCB";
			if (Prefix (2) is 36 or 38 || Prefix (3) is >= 300 and <= 305)
				return "Diners Club";
			if (n.StartsWith ("62", StringComparison.Ordinal))
				return "UnionPay";
			return "Unknown";
		}

		/// <summary>A single-use nonce: each tokenize of a client gives a new one, derived from the card and the request count.
		/// It carries the client's authorization, by which the merchant's server knows whom it issued the nonce for, and the
		/// card's expiry ("exp", MM and yyyy), by which the server resolves it as it would look the nonce up at the gateway.</summary>
		static string Nonce (JavaObject client, string number, string month, string year)
		{
			var authorization = (string) client ["authorization"];
			var h = Hash (authorization, number, month, year, NextRequest (client).ToString ());
			return $"tokencc_{authorization}_exp{Expiry (month, year)}_{h.Substring (0, 8)}-{h.Substring (8, 4)}-{h.Substring (12, 4)}-{h.Substring (16, 4)}-{h.Substring (20, 12)}";
		}

		/// <summary>MMyyyy of the month and year entered (a two-digit year is of this century); empty when either is no number.</summary>
		static string Expiry (string month, string year)
			=> int.TryParse (month, out int m) && int.TryParse (year, out int y) ? $"{m:00}{(y < 100 ? 2000 + y : y)}" : "";

		static int NextRequest (JavaObject client)
		{
			lock (client) {
				int n = (client ["requests"] is int i ? i : 0) + 1;
				client ["requests"] = n;
				return n;
			}
		}

		static string Hash (params string [] parts)
			=> Convert.ToHexString (SHA256.HashData (Encoding.UTF8.GetBytes (string.Join ("|", parts)))).ToLowerInvariant ();

		static JavaObject NewException (string message)
		{
			var e = JavaVm.New ("java/lang/Exception");
			e ["message"] = message;
			return e;
		}
	}
}
