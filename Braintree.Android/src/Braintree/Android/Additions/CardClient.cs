/*
 * Wraps a bound Java card client so C# callers can tokenize a card with a delegate instead of
 * implementing the Java callback interface. Tokenize wraps the delegate in a CardTokenizeCallback
 * and passes it to the wrapped client. The client later calls OnCardResult, which turns the result
 * into the delegate's (nonce, error) pair.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Belvitia.Api.Card;
using Com.Belvitia.Api.Core;
using Org.Json;
using static Java.Util.Jar.Attributes;

namespace Braintree.Android.Additions
{
    public class CardClient
    {
        Com.Belvitia.Api.Card.CardClient cardClient;

        public CardClient(Context context, string clientToken)
        {
            this.cardClient = new Com.Belvitia.Api.Card.CardClient(context, clientToken);
        }

        public void Tokenize(Com.Belvitia.Api.Card.CardPaymentMethod card, Action<CardNonce, Java.Lang.Exception> value)
        {
            var callback = new CardTokenizeCallback((cardNonce, exception) => value(cardNonce, exception));
            cardClient.Tokenize(card, callback);
        }
    }

    /// <summary>
    /// Extends Java.Lang.Object so an instance can be handed to Java code as the callback
    /// interface.
    /// </summary>
    public class CardTokenizeCallback : global::Java.Lang.Object, ICardTokenizeCallback
    {
        public Action<CardNonce, Java.Lang.Exception> value;

        public CardTokenizeCallback(Action<CardNonce, Java.Lang.Exception> value)
        {
            this.value = value;
        }

        public void OnCardResult(CardResult result)
        {
            // A Success passes its nonce with a null error, and a Failure passes a null nonce with
            // its error. Any other result type gets a new generic exception, so a non-success
            // result never reaches the delegate with a null error.
            if (result is CardResult.Success success)
                value(success.Nonce, null);
            else if (result is CardResult.Failure failure)
                value(null, failure.Error);
            else
                value(null, new Java.Lang.Exception("Unknown result type"));
        }
    }
}
