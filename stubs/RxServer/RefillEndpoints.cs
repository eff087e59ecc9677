// Stand-in for the pharmacy's REST server: the Refill area (refill validation per Rx number, batches,
// submitting refills with pickup times, push tokens, transfers, MedSync leads).
// Every call but MedSyncPostLead needs a refill contact (X-ContactId).
using Newtonsoft.Json.Linq;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.Base.Models.StoreModels;

namespace RxServer
{
    public static class RefillEndpoints
    {
        public static void Map(WebApplication app, RxState state)
        {
            Rx.Post<ValidateRefillSubmit, ValidateRefillResultInfo>(app, state, "Refill/LANREROValidateRefill", (info, call) =>
            {
                var contact = Contact(state, call);
                if (contact == null)
                    return Rx.Fail<ValidateRefillResultInfo>(RxCodes.Refused, "Unknown refill contact.");
                if (info?.RxNumbers == null || info.RxNumbers.Count == 0)
                    return Rx.Fail<ValidateRefillResultInfo>(RxCodes.Refused, "Please enter a prescription number.");
                var target = state.FindStore(info.iTargetStoreID != 0 ? info.iTargetStoreID : info.iSourceStoreID);
                if (target == null)
                    return Rx.Fail<ValidateRefillResultInfo>(RxCodes.NotFound, "Please choose a pickup store.");
                var closed = StoreEndpoints.RefillBlockingMessage(state, target);
                if (closed != null)
                    return Rx.Fail<ValidateRefillResultInfo>(RxCodes.Refused, $"{target.Info.nvcStoreName} is not taking refills now: {closed}");

                var result = new ValidateRefillResultInfo { RxSet = new List<RxSetInfo>() };
                var refillable = new List<(PharmacyPatient Patient, Prescription Rx)>();
                int key = 1;
                foreach (var asked in info.RxNumbers)
                {
                    var (patient, rx) = state.FindRx(asked.vcRefillNumber);
                    // With a patient token the Rx must be that patient's; without one (a refill by
                    // Rx number) the contact's last name must be the patient's.
                    bool owned = patient != null && (info.idPatientToken != Guid.Empty ? patient.Token == info.idPatientToken : SameLastName(contact, patient));
                    var (code, reason) = owned ? rx.RefillBlock(call.NowUtc) : (1, "We could not find this prescription number.");
                    var set = new RxSetInfo
                    {
                        iKeyID = key++,
                        vcRefillNumber = owned ? rx.RxNum : asked.vcRefillNumber,
                        iRxEntryMethod = asked.iRxEntryMethod,
                        iAutoRefillRequested = asked.iAutoRefillRequested,
                        iDoctorAuthRequested = asked.iDoctorAuthRequested,
                        iIsRefillable = code == 0 ? 1 : 0,
                        mtmRXInfoResultCode = code,
                        isDoctorAuthAllowed = code == 4 || code == 5 ? 1 : 0,
                        isReadyAndWaiting = code == 3 ? 1 : 0,
                        isInProgress = code == 2 ? 1 : 0,
                        lastName = owned ? patient.LastName : null,
                        rxTransferAllowed = owned && rx.StoreId != target.Info.iStoreID ? 1 : 0,
                        iAutoFillActive = owned ? rx.IsAutofill : 0,
                        vcRXInfoMessage = code == 0 ? "Can be refilled" : reason,
                        vcRXInfoDetail = owned ? rx.DrugName : null,
                        vcCompanyStoreID = owned ? state.FindStore(rx.StoreId).Info.vcCompanyStoreID : asked.vcCompanyStoreID
                    };
                    result.RxSet.Add(set);
                    if (code == 0)
                        refillable.Add((patient, rx));
                }

                if (refillable.Count == 0)
                {
                    result.iBatchID = 0;
                    return new TorvaNia.Base.Models.BaseModels.ApiResponse<ValidateRefillResultInfo>
                    {
                        success = true,
                        data = result,
                        errorMessage = string.Join(" ", result.RxSet.Select(s => $"Rx {s.vcRefillNumber}: {s.vcRXInfoMessage}"))
                    };
                }

                var batch = new RefillBatch
                {
                    Id = state.NextBatchId(),
                    Contact = contact.Id,
                    PatientToken = info.idPatientToken,
                    SourceStore = info.iSourceStoreID,
                    TargetStore = target.Info.iStoreID,
                    RxSet = result.RxSet
                };
                state.Batches[batch.Id] = batch;
                result.iBatchID = batch.Id;

                // Prescriptions filled at another store are moved to the pickup store, and then the
                // whole batch is refilled there at once (an internal transfer): the app does not
                // submit such a batch.
                var moved = refillable.Where(r => r.Rx.StoreId != target.Info.iStoreID).ToList();
                if (moved.Count > 0)
                {
                    result.bIsInternalTransfer = true;
                    batch.PickupUtc = target.PickupFor(state, DateTime.MinValue, call.NowUtc);
                    foreach (var (patient, rx) in moved)
                    {
                        state.Transfers.Add(new JObject { ["id"] = 9001 + state.Transfers.Count, ["rx"] = rx.RxNum, ["from"] = rx.StoreId, ["to"] = target.Info.iStoreID, ["internal"] = true, ["contact"] = contact.Id });
                        rx.StoreId = target.Info.iStoreID;
                    }
                    foreach (var (patient, rx) in refillable)
                        StartFill(patient, rx, batch.PickupUtc, call.NowUtc, false);
                    batch.Submitted = true;
                }
                return Rx.Ok(result);
            });

            Rx.Post<PushTokenInfo, int>(app, state, "Refill/InsertPushTokens", (info, call) =>
            {
                var batch = Batch(state, call, info?.iBatchID ?? 0);
                if (batch == null)
                    return Rx.Fail<int>(RxCodes.NotFound, "Unknown refill batch.");
                foreach (var token in info.PushTokens.Where(t => !string.IsNullOrEmpty(t?.vcToken)))
                    if (!batch.PushTokens.Any(t => t.vcToken == token.vcToken))
                        batch.PushTokens.Add(token);
                return Rx.Ok(batch.PushTokens.Count);
            });

            Rx.Post<SubmitRefillInfo, RefillResultInfo>(app, state, "Refill/SubmitRefill", (info, call) =>
            {
                var batch = Batch(state, call, info?.iBatchID ?? 0);
                if (batch == null)
                    return Rx.Fail<RefillResultInfo>(RxCodes.NotFound, "Unknown refill batch. Please validate the refill again.");
                if (batch.Submitted)
                    return Rx.Fail<RefillResultInfo>(RxCodes.Refused, "This refill was already submitted.");
                var store = state.FindStore(batch.TargetStore);
                var asked = new HashSet<string>((info.RxNumbers ?? new List<RxSetInfo>()).Select(r => RxState.Digits(r.vcRefillNumber)));
                batch.PickupUtc = store.PickupFor(state, info.dtRefillDate, call.NowUtc);
                var pickupLocal = store.ToLocal(batch.PickupUtc);

                var results = new List<RxSetInfo>();
                foreach (var entry in batch.RxSet.Where(e => asked.Contains(RxState.Digits(e.vcRefillNumber))))
                {
                    var (patient, rx) = state.FindRx(entry.vcRefillNumber);
                    // The batch is checked again: the state may have changed since validation.
                    var (code, reason) = entry.iIsRefillable == 1 && patient != null ? rx.RefillBlock(call.NowUtc) : (entry.mtmRXInfoResultCode ?? 1, entry.vcRXInfoMessage);
                    var result = new RxSetInfo
                    {
                        iKeyID = entry.iKeyID,
                        vcRefillNumber = entry.vcRefillNumber,
                        vcCompanyStoreID = store.Info.vcCompanyStoreID,
                        lastName = entry.lastName,
                        iIsRefillable = code == 0 ? 1 : 0,
                        mtmRXRefillResultCode = code,
                        iAutoRefillRequested = entry.iAutoRefillRequested
                    };
                    if (code == 0)
                    {
                        StartFill(patient, rx, batch.PickupUtc, call.NowUtc, entry.iAutoRefillRequested == 1);
                        result.isInProgress = 1;
                        result.iAutoFillActive = rx.IsAutofill;
                        result.vcRXRefillMessage = $"Refill submitted, ready {pickupLocal:ddd MMM d, h:mm tt}";
                        result.vcRXRefillDetail = $"{rx.DrugName} at {store.Info.nvcStoreName}";
                    }
                    else if (entry.iDoctorAuthRequested == 1 && entry.isDoctorAuthAllowed == 1)
                    {
                        result.vcRXRefillMessage = "Authorization requested from your prescriber";
                        result.vcRXRefillDetail = reason;
                    }
                    else
                    {
                        result.vcRXRefillMessage = "Not refilled";
                        result.vcRXRefillDetail = reason;
                    }
                    results.Add(result);
                }
                if (results.Count == 0)
                    return Rx.Fail<RefillResultInfo>(RxCodes.Refused, "None of these prescriptions belong to this refill.");
                batch.Submitted = true;

                var batchPatient = state.FindPatient(batch.PatientToken) ?? state.FindRx(results[0].vcRefillNumber).Patient;
                int medSync = batchPatient != null && batchPatient.SyncEligible == 1 && batchPatient.SyncEnrolled == 0 ? 1 : 0;
                return Rx.Ok(new RefillResultInfo
                {
                    RXResults = results,
                    Settings = new List<RefillSetting>
                    {
                        new RefillSetting { vcKeyName = "PickupTime", dtDateValue = pickupLocal, vcStringValue = store.Info.nvcStoreName },
                        new RefillSetting { vcKeyName = "BatchID", bIntValue = batch.Id, fNumericValue = batch.Id },
                        new RefillSetting { vcKeyName = "MedSync", bIntValue = medSync }
                    }
                });
            });

            Rx.Post<TransferInfo, string>(app, state, "Refill/PrevalidateTransfer", (info, call) =>
            {
                var (store, problem) = CheckTransfer(state, call, info?.iDstStoreID ?? 0, info?.nvcFirstname, info?.nvcLastname, info?.dtDateOfBirth ?? default, info?.vcPatientPhone, info?.vcStorePhone, info?.vcRxNumber, info?.bTransferAll ?? false, call.NowUtc);
                if (problem != null)
                    return Rx.Fail<string>(RxCodes.Refused, problem);
                return Rx.Ok($"Your transfer to {store.Info.nvcStoreName} can be requested.");
            });

            Rx.Post<TransferInfo, string>(app, state, "Refill/SubmitTransfer", (info, call) =>
            {
                var (store, problem) = CheckTransfer(state, call, info?.iDstStoreID ?? 0, info?.nvcFirstname, info?.nvcLastname, info?.dtDateOfBirth ?? default, info?.vcPatientPhone, info?.vcStorePhone, info?.vcRxNumber, info?.bTransferAll ?? false, call.NowUtc);
                if (problem != null)
                    return Rx.Fail<string>(RxCodes.Refused, problem);
                return Rx.Ok(RecordTransfer(state, call, JObject.FromObject(info), store));
            });

            Rx.Post<TransferInfoWithImage, string>(app, state, "Refill/SubmitTransferWithImage", (info, call) =>
            {
                bool hasImage = !string.IsNullOrEmpty(info?.vcTransferImageString);
                var (store, problem) = CheckTransfer(state, call, info?.iDstStoreID ?? 0, info?.nvcFirstname, info?.nvcLastname, info?.dtDateOfBirth ?? default, info?.vcPatientPhone, info?.vcStorePhone, hasImage ? "image" : info?.vcOriginatingRxNumber, info?.bTransferAll ?? false, call.NowUtc);
                if (problem == null && hasImage)
                {
                    if (info.vcTransferImageMimeType == null || !info.vcTransferImageMimeType.StartsWith("image/"))
                        problem = "The label picture must be an image.";
                    else if (!Convert.TryFromBase64String(info.vcTransferImageString, new byte[info.vcTransferImageString.Length], out _))
                        problem = "The label picture could not be read.";
                }
                if (problem != null)
                    return Rx.Fail<string>(RxCodes.Refused, problem);
                var record = JObject.FromObject(info);
                record["imageBytes"] = hasImage ? Convert.FromBase64String(info.vcTransferImageString).Length : 0;
                record.Remove("vcTransferImageString");
                Console.WriteLine($"[RxServer] Transfer with a label photo of {record["imageBytes"]} bytes for {info.nvcFirstname} {info.nvcLastname} to {store.Info.nvcStoreName}");
                return Rx.Ok(RecordTransfer(state, call, record, store));
            });

            Rx.Post<JObject, int>(app, state, "Refill/MedSyncPostLead", (info, call) =>
            {
                int batchId = info?.Value<int?>("iRequestBatchID") ?? 0;
                if (!state.Batches.TryGetValue(batchId, out var batch) || !batch.Submitted)
                    return Rx.Fail<int>(RxCodes.NotFound, "Unknown refill batch.");
                var existing = state.MedSyncLeads.FirstOrDefault(l => l.Value<int>("batch") == batchId);
                if (existing != null)
                    return Rx.Ok(existing.Value<int>("id"));
                int leadId = 4001 + state.MedSyncLeads.Count;
                state.MedSyncLeads.Add(new JObject { ["id"] = leadId, ["batch"] = batchId, ["patient"] = batch.PatientToken, ["store"] = batch.TargetStore });
                return Rx.Ok(leadId);
            });
        }

        public static ContactInfoState Contact(RxState state, RxCall call) =>
            call.ContactId.HasValue && state.Contacts.TryGetValue(call.ContactId.Value, out var contact) ? contact : null;

        private static bool SameLastName(ContactInfoState contact, PharmacyPatient patient) =>
            string.Equals(contact.LastName?.Trim(), patient.LastName, StringComparison.OrdinalIgnoreCase);

        private static RefillBatch Batch(RxState state, RxCall call, int batchId) =>
            state.Batches.TryGetValue(batchId, out var batch) && call.ContactId == batch.Contact ? batch : null;

        /// <summary>A new fill: in progress until its pickup time, one refill used.</summary>
        private static void StartFill(PharmacyPatient patient, Prescription rx, DateTime pickupUtc, DateTime nowUtc, bool autofill)
        {
            rx.Stage = RxStage.InProgress;
            rx.RefillsRemaining--;
            rx.LastFilledUtc = nowUtc;
            rx.PromiseUtc = pickupUtc;
            rx.IsPaymentComplete = 0;
            if (autofill)
                rx.IsAutofill = 1;
            patient.AddHistory(rx, "Refill requested", "", nowUtc);
        }

        private static (Store Store, string Problem) CheckTransfer(RxState state, RxCall call, int storeId, string first, string last, DateTime dob,
            string patientPhone, string oldStorePhone, string rxNumber, bool all, DateTime nowUtc)
        {
            if (Contact(state, call) == null)
                return (null, "Unknown refill contact.");
            var store = state.FindStore(storeId);
            if (store == null)
                return (null, "Please choose the store to transfer to.");
            if (string.IsNullOrWhiteSpace(first) || string.IsNullOrWhiteSpace(last))
                return (store, "Please enter the patient's first and last name.");
            if (dob == default || dob.Date >= nowUtc.Date)
                return (store, "Please enter the patient's date of birth.");
            if (RxState.Digits(patientPhone).Length != 10)
                return (store, "Please enter the patient's 10-digit phone number.");
            if (RxState.Digits(oldStorePhone).Length != 10)
                return (store, "Please enter the 10-digit phone number of the current pharmacy.");
            if (!all && string.IsNullOrWhiteSpace(rxNumber))
                return (store, "Please enter the prescription number, or transfer all prescriptions.");
            return (store, null);
        }

        private static string RecordTransfer(RxState state, RxCall call, JObject record, Store store)
        {
            int id = 9001 + state.Transfers.Count;
            record["id"] = id;
            record["contact"] = call.ContactId;
            record["receivedUtc"] = call.NowUtc;
            var patient = state.Patients.FirstOrDefault(p => p.Matches(record.Value<string>("nvcFirstname"), record.Value<string>("nvcLastname"), record.Value<DateTime>("dtDateOfBirth")));
            record["patient"] = patient?.Token;
            state.Transfers.Add(record);
            return $"Transfer request {id} was sent to {store.Info.nvcStoreName}.";
        }
    }
}
