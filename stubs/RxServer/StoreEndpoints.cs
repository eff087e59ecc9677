// Stand-in for the pharmacy's REST server: the Store area (stores by id, position or ZIP code, its
// own ZIP table for geocoding, pickup times from store hours, store messages, fulfilment options).
using System.Text.RegularExpressions;
using TorvaNia.Base.Models.StoreModels;

namespace RxServer
{
    public static class StoreEndpoints
    {
        public static void Map(WebApplication app, RxState state)
        {
            Rx.Post<StoreInfo, CompanyStore>(app, state, "Store/GetStoreByID", (info, call) =>
            {
                string phone = RxState.Digits(info?.vcStorePhone);
                var store = info == null ? null : info.iStoreID != 0 ? state.FindStore(info.iStoreID)
                    : state.Stores.FirstOrDefault(s => phone.Length > 0 && (s.Info.vcStorePhone == phone || s.Info.vcPharmacyPhone == phone));
                if (store == null)
                    return Rx.Fail<CompanyStore>(RxCodes.NotFound, "Unknown store.");
                return Rx.Ok(WithDetails(store, info.vcLocale));
            });

            Rx.Post<StoreLookupInfo, CompanyStore[]>(app, state, "Store/GetStores", (info, call) =>
            {
                if (info == null || (info.fLatitude == 0 && info.fLongitude == 0))
                    return Rx.Fail<CompanyStore[]>(RxCodes.Refused, "A position is needed to find stores.");
                return Rx.Ok(Near(state, info.fLatitude, info.fLongitude, info.vcFilterMask, info.vcLocale));
            });

            Rx.Post<StoreLookupInfo, CompanyStore[]>(app, state, "Store/GetStoresByZip", (info, call) =>
            {
                var zip = state.FindZip(info?.vcZIPCode);
                if (zip == null)
                    return Rx.Fail<CompanyStore[]>(RxCodes.NotFound, "We do not know this ZIP code.");
                return Rx.Ok(Near(state, zip.lat, zip.lng, info.vcFilterMask, info.vcLocale));
            });

            Rx.Post<AddressInfo, GPS>(app, state, "Store/GetForwardGeocode", (info, call) =>
            {
                // A 5-digit ZIP code in the address wins; else a city name known to the ZIP table.
                string address = info?.vcAddress ?? "";
                var zipMatch = Regex.Match(address, @"\b(\d{5})(-\d{4})?\b");
                var zip = zipMatch.Success ? state.FindZip(zipMatch.Groups[1].Value)
                    : state.ZipCodes.FirstOrDefault(z => Regex.IsMatch(address, $@"\b{Regex.Escape(z.city)}\b", RegexOptions.IgnoreCase) &&
                                                         (!Regex.IsMatch(address, @",\s*[A-Za-z]{2}\b") || Regex.IsMatch(address, $@"\b{z.state}\b", RegexOptions.IgnoreCase)));
                if (zip == null)
                    return Rx.Fail<GPS>(RxCodes.NotFound, "We could not find this address.");
                return Rx.Ok(new GPS { lat = (float)zip.lat, lng = (float)zip.lng });
            });

            Rx.Post<StorePickupInfo, CompanyStorePickupInfo>(app, state, "Store/GetStorePickupTimes", (info, call) =>
            {
                var store = state.FindStore(info?.iStoreID ?? 0);
                if (store == null)
                    return Rx.Fail<CompanyStorePickupInfo>(RxCodes.NotFound, "Unknown store.");
                var slots = store.PickupSlotsUtc(state, call.NowUtc);
                if (slots.Count == 0)
                    return Rx.Fail<CompanyStorePickupInfo>(RxCodes.Refused, $"{store.Info.nvcStoreName} has no pickup times in the next {state.Setting("pickupDays")} days.");
                var times = info.bSendUTC ? slots.ToArray() : slots.Select(store.ToLocal).ToArray();
                return Rx.Ok(new CompanyStorePickupInfo { PreferredTime = times[0], PickupTimes = times });
            });

            Rx.Post<StoreMessageInfo, CompanyStoreMessageResult>(app, state, "Store/GetStoreMessagesByID", (info, call) =>
            {
                if (info?.iStoreID == null || state.FindStore(info.iStoreID.Value) == null)
                    return Rx.Fail<CompanyStoreMessageResult>(RxCodes.NotFound, "Unknown store.");
                return Rx.Ok(MessageFor(state, info.iStoreID, info.vcLocale));
            });

            Rx.Post<StoreInfo, List<LANREROStoreFulfillmentConfig>>(app, state, "Store/LANREROGetStoreFulfillmentConfig", (info, call) =>
            {
                var store = state.FindStore(info?.iStoreID ?? 0);
                if (store == null)
                    return Rx.Fail<List<LANREROStoreFulfillmentConfig>>(RxCodes.NotFound, "Unknown store.");
                var config = Newtonsoft.Json.Linq.JObject.FromObject(store.Fulfillment).ToObject<LANREROStoreFulfillmentConfig>();
                config.isPastSameDayServiceCutoff = store.IsPastSameDayCutoff(call.NowUtc) ? 1 : 0;
                return Rx.Ok(new List<LANREROStoreFulfillmentConfig> { config });
            });
        }

        /// <summary>
        /// Stores within searchRadiusMiles of a position, nearest first, that have every filter of
        /// the comma-separated mask.
        /// </summary>
        private static CompanyStore[] Near(RxState state, double lat, double lng, string filterMask, string locale)
        {
            var wanted = (filterMask ?? "").ToLowerInvariant().Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            return state.Stores
                .Select(s => (Store: s, Miles: Store.MilesBetween(lat, lng, s.Info.fLatitude.Value, s.Info.fLongitude.Value)))
                .Where(s => s.Miles <= state.Setting("searchRadiusMiles"))
                .Where(s => wanted.All(f => s.Store.Filters.Split(',').Contains(f)))
                .OrderBy(s => s.Miles)
                .Select(s =>
                {
                    var store = WithDetails(s.Store, locale);
                    store.fDistance = Math.Round(s.Miles, 1);
                    return store;
                }).ToArray();
        }

        /// <summary>A copy of the store's record with its opening hours as details.</summary>
        private static CompanyStore WithDetails(Store store, string locale)
        {
            var copy = Newtonsoft.Json.Linq.JObject.FromObject(store.Info).ToObject<CompanyStore>();
            var lines = Enum.GetValues<DayOfWeek>().Select(day =>
            {
                var hours = store.HoursOn(day);
                string text = hours == null ? "Closed"
                    : hours.Value.Close - hours.Value.Open >= 24 * 60 ? "Open 24 hours"
                    : $"{DateTime.Today.AddMinutes(hours.Value.Open):h:mm tt} - {DateTime.Today.AddMinutes(hours.Value.Close):h:mm tt}";
                return $"{day}: {text}";
            });
            copy.Details = new[]
            {
                new CompanyStoreDetail { iStoreID = store.Info.iStoreID, iDetailsID = store.Info.iStoreID * 10 + 1, iSortOrder = 1, vcLocale = locale ?? "en-US", nvcTitle = "Pharmacy hours", nvcDescription = string.Join("\n", lines) }
            };
            return copy;
        }

        /// <summary>
        /// The store's own message in the locale (else en-US), else the company-wide one; with no
        /// message, an empty one that allows refills.
        /// </summary>
        public static CompanyStoreMessageResult MessageFor(RxState state, int? storeId, string locale)
        {
            var candidates = state.Messages.Where(m => m.Value<int?>("iStoreID") == storeId).ToList();
            if (candidates.Count == 0)
                candidates = state.Messages.Where(m => m.Value<int?>("iStoreID") == null).ToList();
            var message = candidates.FirstOrDefault(m => m.Value<string>("vcLocale") == locale) ?? candidates.FirstOrDefault(m => m.Value<string>("vcLocale") == "en-US");
            if (message == null)
                return new CompanyStoreMessageResult { messageType = 0, messageTypeDesc = "None", messageHeader = "", messageBody = "", allowRefills = 1 };
            return message.ToObject<CompanyStoreMessageResult>();
        }

        /// <summary>The header of a store message that stops refills at the store, or null.</summary>
        public static string RefillBlockingMessage(RxState state, Store store)
        {
            var message = MessageFor(state, store.Info.iStoreID, "en-US");
            return message.allowRefills == 0 ? message.messageHeader : null;
        }
    }
}
