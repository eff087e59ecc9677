// Stand-in for the pharmacy's REST server: the Patient area (verification PINs, the patients of an
// account, their prescription profiles and vaccinations, cancel requests, shipping addresses).
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.PatientModels;

namespace RxServer
{
    public static class PatientEndpoints
    {
        public static void Map(WebApplication app, RxState state)
        {
            Rx.Post<ValidateInfo, string>(app, state, "Patient/SendAuthenticationPIN", (info, call) =>
            {
                var account = state.FindAccount(info?.idUserToken ?? Guid.Empty);
                var patient = state.FindPatient(info?.idPatientToken ?? Guid.Empty);
                if (account == null || patient == null)
                    return Rx.Fail<string>(RxCodes.NotFound, "We could not find this patient.");
                // As many digits as the app's PIN boxes hold (the account PIN's length).
                string pin = state.RandomDigits(state.Setting("pinLength"));
                state.Pins[(account.Id, patient.Token)] = new PendingPin { Pin = pin, ExpiresUtc = call.NowUtc.AddMinutes(10) };
                string channel = info.optInToSMS && patient.IsMobile && patient.IsSms ? "SMS" : "Voice call";
                Rx.Send(channel, patient.Phone, $"Your verification PIN for {patient.FirstName} is {pin}");
                return Rx.Ok($"A verification PIN was sent by {channel} to the number ending in {patient.Phone.Substring(patient.Phone.Length - 4)}.");
            });

            Rx.Post<ValidateInfo, string>(app, state, "Patient/ValidatePatientPIN", (info, call) =>
            {
                var key = (info?.idUserToken ?? Guid.Empty, info?.idPatientToken ?? Guid.Empty);
                var account = state.FindAccount(key.Item1);
                if (account == null || !state.Pins.TryGetValue(key, out var pending))
                    return Rx.Fail<string>(RxCodes.Refused, "Please request a verification PIN first.");
                if (pending.ExpiresUtc <= call.NowUtc)
                {
                    state.Pins.Remove(key);
                    return Rx.Fail<string>(RxCodes.Refused, "The verification PIN has expired. Please request a new one.");
                }
                if (pending.Pin != info.vcPIN?.Trim())
                {
                    // Three wrong tries use the PIN up.
                    if (++pending.Attempts >= 3)
                        state.Pins.Remove(key);
                    return Rx.Fail<string>(RxCodes.BadCredentials, "The verification PIN is incorrect.");
                }
                state.Pins.Remove(key);
                if (!account.Patients.Contains(key.Item2))
                    account.Patients.Add(key.Item2);
                return Rx.Ok($"{state.FindPatient(key.Item2).FullName} was added to your account.");
            });

            Rx.Post<UserAccount, List<AccountPatient>>(app, state, "Patient/GetPatientsForUser", (info, call) =>
            {
                var account = info == null ? null : state.UseSession(info.idSessionToken, info.idUserToken, call.NowUtc);
                if (account == null)
                    return Rx.Fail<List<AccountPatient>>(RxCodes.SessionInvalid, "Your session has expired. Please sign in again.");
                return Rx.Ok(account.Patients.Select(state.FindPatient).Where(p => p != null).Select(AccountEndpoints.ToAccountPatient).ToList());
            });

            Rx.Post<AccountPatientInfo, PatientProfileResult>(app, state, "Patient/GetPatientProfile", (info, call) =>
            {
                var (patient, error) = LinkedPatient(state, info, call);
                if (error != null)
                    return Rx.Fail<PatientProfileResult>(error.Value.Code, error.Value.Message);
                return Rx.Ok(new PatientProfileResult
                {
                    PatientProfile = patient.Prescriptions.Select(rx => ToProfile(state, patient, rx, call.NowUtc)).ToList(),
                    PatientHistory = patient.History.Select(entry => ToProfileHistory(state, entry)).ToList(),
                    PharmacySystem = state.Setting("pharmacySystem")
                });
            });

            Rx.Post<AccountPatientInfo, VaccinePatientResult>(app, state, "Patient/GetPatientVaccineHistory", (info, call) =>
            {
                var (patient, error) = LinkedPatient(state, info, call);
                if (error != null)
                    return Rx.Fail<VaccinePatientResult>(error.Value.Code, error.Value.Message);
                return Rx.Ok(new VaccinePatientResult
                {
                    PharmacySystem = state.Setting("pharmacySystem"),
                    VaccinePatientProfile = patient.Vaccines.OrderByDescending(v => v.SoldUtc).Select(v => new VaccinePatientProfile
                    {
                        patientName = patient.FullName,
                        patientDOB = patient.Dob,
                        drugName = v.Drug,
                        soldDate = v.SoldUtc,
                        location = state.FindStore(v.StoreId)?.Info.nvcStoreName
                    }).ToList()
                });
            });

            Rx.Post<RXCancelRequestInfo, string>(app, state, "Patient/RXCancelRequest", (info, call) =>
            {
                var account = state.FindAccount(info?.idUserToken ?? Guid.Empty);
                var (patient, rx) = state.FindRx(info?.vcRxNumber);
                if (account == null || patient == null || patient.Token != info.idPatientToken || !account.Patients.Contains(patient.Token) || (info.iStoreID != 0 && rx.StoreId != info.iStoreID))
                    return Rx.Fail<string>(RxCodes.NotFound, "This prescription is not on your account.");
                rx.Advance(call.NowUtc);
                if (rx.Stage == RxStage.Sold)
                    return Rx.Fail<string>(RxCodes.Refused, "There is no fill of this prescription to cancel.");
                if (rx.IsPaymentComplete == 1)
                    return Rx.Fail<string>(RxCodes.Refused, "This fill is already paid. Please call the pharmacy to cancel it.");
                // The fill goes back: its refill is restored and the last sale counts again.
                rx.Stage = RxStage.Sold;
                rx.RefillsRemaining++;
                rx.LastFilledUtc = rx.LastSoldUtc ?? rx.LastFilledUtc.AddDays(-rx.DaysSupply);
                rx.IsPaymentComplete = 1;
                patient.AddHistory(rx, "Cancelled", "", call.NowUtc);
                return Rx.Ok($"The fill of Rx {rx.RxNum} was cancelled.");
            });

            Rx.Post<AccountPatientInfo, List<ShippingAddress>>(app, state, "Patient/LANREROGetShippingAddress", (info, call) =>
            {
                var account = state.FindAccount(info?.idUserToken ?? Guid.Empty);
                if (account == null)
                    return Rx.Fail<List<ShippingAddress>>(RxCodes.NotFound, "Unknown account.");
                return Rx.Ok(account.Addresses.ToList());
            });

            Rx.Post<ShippingAddress, List<ShippingAddress>>(app, state, "Patient/LANREROAddUpdateShippingAddress", (info, call) =>
            {
                var account = state.FindAccount(info?.idUserToken ?? Guid.Empty);
                if (account == null)
                    return Rx.Fail<List<ShippingAddress>>(RxCodes.NotFound, "Unknown account.");
                if (new[] { info.vcFirstName, info.vcLastName, info.vcAddress, info.vcCity }.Any(string.IsNullOrWhiteSpace))
                    return Rx.Fail<List<ShippingAddress>>(RxCodes.Refused, "Name, street address and city are required.");
                if (info.vcState == null || info.vcState.Trim().Length != 2 || !info.vcState.Trim().All(char.IsLetter))
                    return Rx.Fail<List<ShippingAddress>>(RxCodes.Refused, "Please enter the two-letter state.");
                string zip = RxState.Digits(info.vcZip);
                if (zip.Length != 5 && zip.Length != 9)
                    return Rx.Fail<List<ShippingAddress>>(RxCodes.Refused, "Please enter a valid ZIP code.");

                ShippingAddress saved;
                if (info.LANREROShippingAddressIdentity == 0)
                {
                    saved = new ShippingAddress { LANREROShippingAddressIdentity = state.NextAddressId(), idUserToken = account.Id };
                    account.Addresses.Add(saved);
                }
                else
                {
                    saved = account.Addresses.FirstOrDefault(a => a.LANREROShippingAddressIdentity == info.LANREROShippingAddressIdentity);
                    if (saved == null)
                        return Rx.Fail<List<ShippingAddress>>(RxCodes.NotFound, "This address is not on your account.");
                }
                saved.vcFirstName = info.vcFirstName.Trim();
                saved.vcLastName = info.vcLastName.Trim();
                saved.vcAddress = info.vcAddress.Trim();
                saved.vcCity = info.vcCity.Trim();
                saved.vcState = info.vcState.Trim().ToUpperInvariant();
                saved.vcZip = zip.Length == 9 ? zip.Substring(0, 5) + "-" + zip.Substring(5) : zip;
                // The saved address comes first.
                return Rx.Ok(new[] { saved }.Concat(account.Addresses.Where(a => a != saved)).ToList());
            });
        }

        /// <summary>
        /// The patient asked for, when the session is live for the user and the patient is linked
        /// to the account.
        /// </summary>
        public static (PharmacyPatient Patient, (int Code, string Message)? Error) LinkedPatient(RxState state, AccountPatientInfo info, RxCall call)
        {
            var account = info == null ? null : state.UseSession(info.idSessionToken, info.idUserToken, call.NowUtc);
            if (account == null)
                return (null, (RxCodes.SessionInvalid, "Your session has expired. Please sign in again."));
            var patient = account.Patients.Contains(info.idPatientToken) ? state.FindPatient(info.idPatientToken) : null;
            if (patient == null)
                return (null, (RxCodes.NotFound, "This patient is not on your account."));
            return (patient, null);
        }

        /// <summary>A history entry as the profile shows it: its time in its prescription's store time.</summary>
        public static PatientProfileHistory ToProfileHistory(RxState state, PatientProfileHistory entry)
        {
            var shown = Newtonsoft.Json.Linq.JObject.FromObject(entry).ToObject<PatientProfileHistory>();
            shown.lastSold = entry.lastSold.HasValue ? state.FindStore(state.FindRx(entry.rxNum).Rx.StoreId).ToLocal(entry.lastSold.Value) : null;
            return shown;
        }

        /// <summary>A prescription as the profile shows it, with its status as of now.</summary>
        public static PatientProfile ToProfile(RxState state, PharmacyPatient patient, Prescription rx, DateTime nowUtc)
        {
            var store = state.FindStore(rx.StoreId);
            var (code, text) = rx.Status(nowUtc);
            var (blockCode, blockReason) = rx.RefillBlock(nowUtc);
            string message = code switch
            {
                "W" => rx.IsPaymentComplete == 1 ? "Paid, ready for pickup" : $"Ready for pickup, {Rx.Money(rx.PatientPay)} due",
                "P" => $"Expected ready {store.ToLocal(rx.PromiseUtc):ddd MMM d, h:mm tt}",
                "R" => $"{rx.RefillsRemaining} refills remaining",
                _ => blockReason
            };
            return new PatientProfile
            {
                patientGuid = patient.Token,
                facilityID = store.Info.vcCompanyStoreID,
                facilityIDType = "StoreNumber",
                rxNum = rx.RxNum,
                rxStatusCode = code,
                rxStatus = text,
                rxStatusMessage = message,
                rxStatusDetail = blockCode == 0 ? "" : blockReason,
                expires = store.ToLocal(rx.ExpiresUtc),
                refillsAuthorized = rx.RefillsAuthorized.ToString(),
                refillsRemaining = rx.RefillsRemaining.ToString(),
                isRefillable = code == "R" ? 1 : 0,
                isReadyAndWaiting = code == "W" ? 1 : 0,
                isInProgress = code == "P" ? 1 : 0,
                isAutofill = rx.IsAutofill,
                writtenQuantity = rx.Quantity,
                writtenDaysSupply = rx.DaysSupply,
                lastFilled = store.ToLocal(rx.LastFilledUtc),
                lastFillQuantity = rx.Quantity,
                lastFillDaysSupply = rx.DaysSupply,
                lastFillPromiseTime = store.ToLocal(rx.PromiseUtc),
                lastSold = rx.LastSoldUtc.HasValue ? store.ToLocal(rx.LastSoldUtc.Value) : null,
                nextFillDate = store.ToLocal(rx.NextFillUtc),
                sigText = rx.SigText,
                drugName = rx.DrugName,
                writtenNDC = rx.Ndc,
                dispensedNDC = rx.Ndc,
                patientPay = Rx.Money(rx.PatientPay),
                syncEnrolled = patient.SyncEnrolled,
                syncEligible = patient.SyncEligible,
                prescriberFullName = rx.Prescriber,
                prescriberFirstName = rx.Prescriber.Split(' ')[0],
                prescriberLastName = rx.Prescriber.Split(' ').Last(),
                iStoreID = rx.StoreId,
                vcPharmacyPhone = store.Info.vcPharmacyPhone,
                nvcAddress1 = store.Info.nvcAddress1,
                nvcAddress2 = store.Info.nvcAddress2,
                nvcCity = store.Info.nvcCity,
                nvcState = store.Info.nvcState,
                vcZip = store.Info.vcZip,
                vcPatientFirstName = patient.FirstName,
                vcPatientLastName = patient.LastName,
                isPaymentComplete = rx.IsPaymentComplete,
                isDeliveryAvailable = rx.DeliveryAvailable
            };
        }
    }
}
