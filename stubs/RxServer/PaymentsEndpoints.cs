// Stand-in for the pharmacy's REST server: the Payments area (card-processor client tokens, the
// wallet of cards added by nonce, prescriptions ready to pay, and paying them).
// A nonce is known to the server when it carries a client token the server issued to that user
// (Payments/LANREROCreateClientToken; the tokenizer is created with it) and was not used before;
// any other nonce is refused with -122. The nonce also resolves to the card's expiry ("exp", MM and
// yyyy), which the new wallet card keeps.
using Newtonsoft.Json.Linq;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.PaymentsModels;

namespace RxServer
{
    public static class PaymentsEndpoints
    {
        public static void Map(WebApplication app, RxState state)
        {
            Rx.Post<LANREROGetWalletInfo, string>(app, state, "Payments/LANREROCreateClientToken", (info, call) =>
            {
                var account = state.FindAccount(info?.idUserToken ?? Guid.Empty);
                if (account == null || !account.PharmacyAccount)
                    return Rx.Fail<string>(RxCodes.NotFound, "Unknown account.");
                string token = state.RandomToken("ct_");
                account.ClientTokens.Add(token);
                return Rx.Ok(token);
            });

            Rx.Post<LANREROPaymentMethodInfo, string>(app, state, "Payments/LANREROAddNewPaymentMethod", (info, call) =>
            {
                var account = state.FindAccount(info?.idUserToken ?? Guid.Empty);
                if (account == null)
                    return Rx.Fail<string>(RxCodes.NotFound, "Unknown account.");
                string nonce = info.paymentMethodNonce ?? "";
                if (nonce.Length == 0 || account.UsedNonces.Contains(nonce) || !account.ClientTokens.Any(t => nonce.Contains(t)))
                    return Rx.Fail<string>(RxCodes.PaymentMethod, "This card could not be verified. Please sign in again and add it once more.");
                string lastFour = RxState.Digits(info.cardNo);
                if (lastFour.Length < 4 || string.IsNullOrWhiteSpace(info.cardProvider))
                    return Rx.Fail<string>(RxCodes.Refused, "The card type and number are needed.");
                lastFour = lastFour.Substring(lastFour.Length - 4);
                if (!IsAccepted(state, info.cardProvider))
                    return Rx.Fail<string>(RxCodes.Refused, $"{info.cardProvider} cards are not accepted.");
                if (account.Wallet.Any(c => SameType(c.CardType, info.cardProvider) && c.CardNo == lastFour))
                    return Rx.Fail<string>(RxCodes.Refused, "This card is already in your wallet.");

                account.UsedNonces.Add(nonce);
                var expiry = System.Text.RegularExpressions.Regex.Match(nonce, @"_exp(\d{2})(\d{4})_");
                var card = new WalletCard
                {
                    Token = state.RandomToken("pm_"),
                    CardType = info.cardProvider.Trim(),
                    CardNo = lastFour,
                    ExpiryDate = expiry.Success ? $"{expiry.Groups[1].Value}/{expiry.Groups[2].Value}" : null,
                    NickName = info.nickName?.Trim() ?? "",
                    IsFsaHsa = info.isHsaFsa == "1" || string.Equals(info.isHsaFsa, "true", StringComparison.OrdinalIgnoreCase),
                    CreatedUtc = call.NowUtc
                };
                account.Wallet.Add(card);
                if (info.isDefault == "1" || string.Equals(info.isDefault, "true", StringComparison.OrdinalIgnoreCase) || account.Wallet.Count == 1)
                    MakeDefault(account, card);
                return Rx.Ok(card.Token);
            });

            Rx.Post<LANREROPaymentMethodInfo, string>(app, state, "Payments/LANREROSelectDefaultPaymentMethod", (info, call) =>
            {
                var (account, card) = FindCard(state, info);
                if (card == null)
                    return Rx.Fail<string>(RxCodes.PaymentMethod, "This card is not in your wallet.");
                if (card.IsExpiredAt(call.NowUtc))
                    return Rx.Fail<string>(RxCodes.Refused, "An expired card cannot be the default.");
                MakeDefault(account, card);
                return Rx.Ok($"{card.CardType} ending in {card.CardNo} is now your default card.");
            });

            Rx.Post<LANREROPaymentMethodInfo, string>(app, state, "Payments/LANRERODeletePaymentMethod", (info, call) =>
            {
                var (account, card) = FindCard(state, info);
                if (card == null)
                    return Rx.Fail<string>(RxCodes.PaymentMethod, "This card is not in your wallet.");
                account.Wallet.Remove(card);
                // The newest unexpired card takes over as default.
                if (card.IsDefault)
                {
                    var next = account.Wallet.Where(c => !c.IsExpiredAt(call.NowUtc)).OrderByDescending(c => c.CreatedUtc).FirstOrDefault();
                    if (next != null)
                        MakeDefault(account, next);
                }
                return Rx.Ok($"{card.CardType} ending in {card.CardNo} was removed.");
            });

            Rx.Post<LANREROGetWalletInfo, LANRERORetrieveWalletResponse>(app, state, "Payments/LANRERORetrieveWallet", (info, call) =>
            {
                var account = state.FindAccount(info?.idUserToken ?? Guid.Empty);
                if (account == null)
                    return Rx.Fail<LANRERORetrieveWalletResponse>(RxCodes.NotFound, "Unknown account.");
                bool unaccepted = account.Wallet.Any(c => !IsAccepted(state, c.CardType));
                return Rx.Ok(new LANRERORetrieveWalletResponse
                {
                    LANREROCards = account.Wallet.Select(c => new PaymentMethodResponse
                    {
                        custId = account.Id.ToString(),
                        cardType = c.CardType,
                        cardNo = c.CardNo,
                        cardExpiryDate = c.ExpiryDate,
                        tokenNo = c.Token,
                        custNickName = c.NickName,
                        createDate = c.CreatedUtc,
                        defaultflag = c.IsDefault,
                        isDefault = c.IsDefault,
                        isFsaHsa = c.IsFsaHsa,
                        email = account.Email,
                        userName = account.UserName
                    }).ToList(),
                    metadata = new JObject { ["blnPmtTypeMessage"] = unaccepted }.ToString(Newtonsoft.Json.Formatting.None),
                    nvcResponseMessage = unaccepted ? "Some cards in your wallet are of a type we no longer accept." : "",
                    iReturnValue = account.Wallet.Count
                });
            });

            Rx.Post<LANREROGetPaymentReadyRXsInfo, List<PatientProfile>>(app, state, "Payments/LANREROGetPaymentReadyRXs", (info, call) =>
            {
                var account = info == null ? null : state.UseSession(info.idSessionToken, info.idUserToken, call.NowUtc);
                if (account == null)
                    return Rx.Fail<List<PatientProfile>>(RxCodes.SessionInvalid, "Your session has expired. Please sign in again.");
                return Rx.Ok(UnpaidReady(state, account, call.NowUtc).Select(r => PatientEndpoints.ToProfile(state, r.Patient, r.Rx, call.NowUtc)).ToList());
            });

            // The request model has only getters, so its members are read from the JSON.
            Rx.Post<JObject, string>(app, state, "Payments/LANREROPaymentService", (info, call) =>
            {
                var account = state.FindAccount(Guid.TryParse(info?.Value<string>("idUserToken"), out var user) ? user : Guid.Empty);
                if (account == null)
                    return Rx.Fail<string>(RxCodes.NotFound, "Unknown account.");
                string token = info.Value<string>("paymentMethodToken");
                var card = account.Wallet.FirstOrDefault(c => !string.IsNullOrEmpty(token) && c.Token == token)
                        ?? (string.IsNullOrEmpty(token) ? account.Wallet.FirstOrDefault(c => c.CardNo == RxState.Digits(info.Value<string>("cardNo"))) : null);
                if (card == null)
                    return Rx.Fail<string>(RxCodes.PaymentMethod, "This card is not in your wallet.");
                if (card.IsExpiredAt(call.NowUtc) || !IsAccepted(state, card.CardType))
                    return Rx.Fail<string>(RxCodes.PaymentMethod, $"The {card.CardType} ending in {card.CardNo} cannot be used. Please choose another card.");
                if (string.IsNullOrWhiteSpace(info.Value<string>("deviceData")))
                    return Rx.Fail<string>(RxCodes.Refused, "The payment could not be checked (no device data).");

                // rxlist is a JSON string: [{"StoreID":"12","RxNo":"345"}]
                JArray rxList;
                try { rxList = JArray.Parse(info.Value<string>("rxlist") ?? "[]"); }
                catch (Newtonsoft.Json.JsonException) { return Rx.Fail<string>(RxCodes.Refused, "The prescription list could not be read."); }
                var ready = UnpaidReady(state, account, call.NowUtc);
                var chosen = new List<(PharmacyPatient Patient, Prescription Rx)>();
                foreach (var item in rxList)
                {
                    var match = ready.FirstOrDefault(r => r.Rx.RxNum == RxState.Digits(item.Value<string>("RxNo")) && r.Rx.StoreId.ToString() == item.Value<string>("StoreID"));
                    if (match.Rx == null)
                        return Rx.Fail<string>(RxCodes.Refused, $"Rx {item.Value<string>("RxNo")} is not ready for payment.");
                    chosen.Add(match);
                }
                if (chosen.Count == 0)
                    return Rx.Fail<string>(RxCodes.Refused, "Please choose the prescriptions to pay.");
                if (chosen.Select(c => c.Rx.StoreId).Distinct().Count() > 1)
                    return Rx.Fail<string>(RxCodes.Refused, "Prescriptions from different stores are paid separately.");

                var store = state.FindStore(chosen[0].Rx.StoreId);
                int method = info.Value<int?>("deliveryMethod") ?? 0;
                var fee = store.FeeFor(method, call.NowUtc);
                if (fee == null)
                    return Rx.Fail<string>(RxCodes.Refused, $"{store.Info.nvcStoreName} does not offer this pickup or delivery method now.");
                bool delivery = method == (int)RefillFulfillmentMethod.SameDayDelivery || method == (int)RefillFulfillmentMethod.USPSShipping;
                if (delivery && chosen.Any(c => c.Rx.DeliveryAvailable != 1))
                    return Rx.Fail<string>(RxCodes.Refused, "Some of these prescriptions cannot be delivered.");
                var address = delivery ? account.Addresses.FirstOrDefault(a => a.LANREROShippingAddressIdentity.ToString() == info.Value<string>("shippingAddressID")) : null;
                if (delivery && address == null)
                    return Rx.Fail<string>(RxCodes.Refused, "Please choose a delivery address.");
                var pickupUtc = delivery ? (DateTime?)null : store.PickupFor(state, info.Value<DateTime?>("pickupDateTime") ?? DateTime.MinValue, call.NowUtc);

                decimal amount = chosen.Sum(c => c.Rx.PatientPay) + fee.Value;
                string orderNo = "RX" + state.NextOrderNo();
                foreach (var (patient, rx) in chosen)
                {
                    rx.IsPaymentComplete = 1;
                    patient.AddHistory(rx, "Paid", $"{card.CardType} {card.CardNo}", call.NowUtc);
                }
                state.Orders.Add(new JObject
                {
                    ["order"] = orderNo,
                    ["user"] = account.Id,
                    ["rx"] = new JArray(chosen.Select(c => c.Rx.RxNum)),
                    ["amount"] = amount,
                    ["card"] = card.Token,
                    ["deliveryMethod"] = method,
                    ["shippingAddressID"] = address?.LANREROShippingAddressIdentity,
                    ["pickupUtc"] = pickupUtc
                });
                Console.WriteLine($"[RxServer] Order {orderNo}: {Rx.Money(amount)} charged to {card.CardType} ending in {card.CardNo} for Rx {string.Join(", ", chosen.Select(c => c.Rx.RxNum))}");
                return Rx.Ok(orderNo);
            });
        }

        /// <summary>The prescriptions of the account's patients that are ready for pickup and unpaid.</summary>
        private static List<(PharmacyPatient Patient, Prescription Rx)> UnpaidReady(RxState state, Account account, DateTime nowUtc) =>
            account.Patients.Select(state.FindPatient).Where(p => p != null)
                .SelectMany(p => p.Prescriptions.Select(rx => (Patient: p, Rx: rx)))
                .Where(r => { r.Rx.Advance(nowUtc); return r.Rx.Stage == RxStage.Ready && r.Rx.IsPaymentComplete == 0; })
                .ToList();

        /// <summary>The app names a wallet card by its last four digits and its type.</summary>
        private static (Account Account, WalletCard Card) FindCard(RxState state, LANREROPaymentMethodInfo info)
        {
            var account = state.FindAccount(info?.idUserToken ?? Guid.Empty);
            var card = account?.Wallet.FirstOrDefault(c => c.CardNo == RxState.Digits(info.cardNo) && (string.IsNullOrEmpty(info.cardProvider) || SameType(c.CardType, info.cardProvider)));
            return (account, card);
        }

        private static void MakeDefault(Account account, WalletCard card)
        {
            foreach (var other in account.Wallet)
                other.IsDefault = other == card;
        }

        private static bool SameType(string a, string b) =>
            string.Equals(a?.Replace(" ", ""), b?.Replace(" ", ""), StringComparison.OrdinalIgnoreCase);

        private static bool IsAccepted(RxState state, string cardType) =>
            state.Settings["acceptedCardTypes"].Values<string>().Any(t => SameType(t, cardType));
    }
}
