// Stand-in for the pharmacy's REST server: its in-memory state, seeded from RxServerData.json.
// Everything the endpoints answer is computed from this state and the request.
using System.Reflection;
using Newtonsoft.Json.Linq;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.CompanyModels;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.Base.Models.StoreModels;

namespace RxServer
{
    /// <summary>
    /// The pharmacy's data: company, stores, its patients and their prescriptions, user accounts,
    /// sessions, refill contacts and batches, transfers and orders. Callers hold the lock on it.
    /// </summary>
    public sealed class RxState
    {
        #region Seeded data

        public JObject Settings;
        public CompanyInfo Company;
        public FeatureMask Features;
        public List<CompanyPage> Pages;
        public Dictionary<string, string> Brands = new(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, List<CompanyMetadata>> BrandMetaData = new(StringComparer.OrdinalIgnoreCase);
        public List<TorvaNia.Base.Models.AccountModels.LANREROSecurityQuestion> SecurityQuestions;
        public List<ZipCode> ZipCodes;
        public List<Store> Stores;
        public List<JObject> Messages;
        public List<PharmacyPatient> Patients;
        public List<Account> Accounts;

        #endregion

        #region Run-time data

        public Dictionary<Guid, Session> Sessions = new();
        public Dictionary<(Guid User, Guid Patient), PendingPin> Pins = new();
        public Dictionary<Guid, ContactInfoState> Contacts = new();
        public Dictionary<int, RefillBatch> Batches = new();
        public List<JObject> Transfers = new();
        public List<JObject> Orders = new();
        public List<JObject> MedSyncLeads = new();
        public List<JObject> SmsLinks = new();
        private int nextBatchId = 5001;
        private int nextOrderNo = 70001;
        private int nextAddressId = 301;
        private readonly Random random = new();

        #endregion

        public int Setting(string name) => Settings.Value<int>(name);

        public int NextBatchId() => nextBatchId++;
        public int NextOrderNo() => nextOrderNo++;
        public int NextAddressId() => nextAddressId++;

        /// <summary>A random code of the given number of digits (PINs).</summary>
        public string RandomDigits(int count)
        {
            var chars = new char[count];
            for (int i = 0; i < count; i++)
                chars[i] = (char)('0' + random.Next(10));
            return new string(chars);
        }

        public string RandomToken(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 20);

        #region Loading

        public static RxState LoadSeed(DateTime nowUtc)
        {
            using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("RxServer.RxServerData.json");
            using var reader = new StreamReader(stream);
            return Load(JObject.Parse(reader.ReadToEnd()), nowUtc);
        }

        public static RxState Load(JObject seed, DateTime nowUtc)
        {
            var state = new RxState();
            state.Settings = (JObject)seed["settings"];

            var company = (JObject)seed["company"].DeepClone();
            state.Features = company["features"].Values<string>().Aggregate(FeatureMask.None, (m, f) => m | Enum.Parse<FeatureMask>(f));
            state.Pages = company["pages"].ToObject<List<CompanyPage>>();
            var metadataKeys = (JObject)company["metadataKeys"];
            company.Remove("features");
            company.Remove("pages");
            company.Remove("metadataKeys");
            state.Company = company.ToObject<CompanyInfo>();
            state.Company.iCompanyID = company.Value<int>("iCompanyID");

            foreach (var brand in seed["brands"])
            {
                state.Brands[brand.Value<string>("vcBrandCode")] = brand.Value<string>("nvcName");
                // The company's metadata with the brand's own keys (its home and side menu style).
                var brandKeys = (JObject)metadataKeys.DeepClone();
                brandKeys.Merge(brand["metadataKeys"]);
                state.BrandMetaData[brand.Value<string>("vcBrandCode")] = brandKeys.Properties().Select((p, i) => new CompanyMetadata
                {
                    iCompanyID = state.Company.iCompanyID,
                    iKeyID = i + 1,
                    vcKeyName = p.Name,
                    vcStringValue = p.Value.ToString()
                }).ToList();
            }

            state.SecurityQuestions = seed["securityQuestions"].ToObject<List<TorvaNia.Base.Models.AccountModels.LANREROSecurityQuestion>>();
            state.ZipCodes = seed["zipCodes"].ToObject<List<ZipCode>>();
            state.Stores = seed["stores"].Select(s => Store.FromSeed((JObject)s)).ToList();
            state.Messages = seed["messages"].Cast<JObject>().ToList();
            state.Patients = seed["patients"].Select(p => PharmacyPatient.FromSeed((JObject)p, nowUtc)).ToList();
            state.Accounts = seed["accounts"].Select(a => Account.FromSeed((JObject)a, nowUtc)).ToList();
            foreach (var account in state.Accounts)
                foreach (var address in account.Addresses)
                {
                    address.LANREROShippingAddressIdentity = state.NextAddressId();
                    address.idUserToken = account.Id;
                }
            return state;
        }

        #endregion

        #region Look-ups

        public Store FindStore(int storeId) => Stores.FirstOrDefault(s => s.Info.iStoreID == storeId);

        public Account FindAccount(Guid userToken) => Accounts.FirstOrDefault(a => a.Id == userToken);

        public Account FindAccountByName(string userName) =>
            string.IsNullOrWhiteSpace(userName) ? null : Accounts.FirstOrDefault(a => string.Equals(a.UserName, userName.Trim(), StringComparison.OrdinalIgnoreCase));

        public Account FindAccountByEmail(string email) =>
            string.IsNullOrWhiteSpace(email) ? null : Accounts.FirstOrDefault(a => string.Equals(a.Email, email.Trim(), StringComparison.OrdinalIgnoreCase));

        public PharmacyPatient FindPatient(Guid patientToken) => Patients.FirstOrDefault(p => p.Token == patientToken);

        /// <summary>The prescription with this number and the patient it belongs to, at any store.</summary>
        public (PharmacyPatient Patient, Prescription Rx) FindRx(string rxNumber)
        {
            string digits = Digits(rxNumber);
            foreach (var patient in Patients)
                foreach (var rx in patient.Prescriptions)
                    if (rx.RxNum == digits)
                        return (patient, rx);
            return (null, null);
        }

        public ZipCode FindZip(string zip) => ZipCodes.FirstOrDefault(z => z.zip == Digits(zip));

        public static string Digits(string text) => new string((text ?? "").Where(char.IsDigit).ToArray());

        #endregion

        #region Sessions

        /// <summary>
        /// A new session for the account; it lives for sessionMinutes after its last use.
        /// </summary>
        public Session OpenSession(Account account, DateTime nowUtc)
        {
            var session = new Session { Id = Guid.NewGuid(), User = account.Id, ExpiresUtc = nowUtc.AddMinutes(Setting("sessionMinutes")) };
            Sessions[session.Id] = session;
            return session;
        }

        /// <summary>
        /// The account of a live session (and of the given user, when one is given), or null for an
        /// unknown, expired or foreign session. Each use extends the session.
        /// </summary>
        public Account UseSession(Guid sessionId, Guid? userToken, DateTime nowUtc)
        {
            if (!Sessions.TryGetValue(sessionId, out var session))
                return null;
            if (session.ExpiresUtc <= nowUtc)
            {
                Sessions.Remove(sessionId);
                return null;
            }
            if (userToken.HasValue && userToken.Value != session.User)
                return null;
            session.ExpiresUtc = nowUtc.AddMinutes(Setting("sessionMinutes"));
            return FindAccount(session.User);
        }

        public void EndSessions(Guid userToken)
        {
            foreach (var id in Sessions.Where(s => s.Value.User == userToken).Select(s => s.Key).ToList())
                Sessions.Remove(id);
        }

        #endregion
    }

    public sealed class Session
    {
        public Guid Id;
        public Guid User;
        public DateTime ExpiresUtc;
    }

    public sealed class PendingPin
    {
        public string Pin;
        public DateTime ExpiresUtc;
        public int Attempts;
    }

    public sealed class ContactInfoState
    {
        public Guid Id;
        public string FirstName;
        public string LastName;
    }

    public sealed class RefillBatch
    {
        public int Id;
        public Guid Contact;
        public Guid PatientToken;
        public int SourceStore;
        public int TargetStore;
        public List<RxSetInfo> RxSet = new();
        public List<PushToken> PushTokens = new();
        public bool Submitted;
        public DateTime PickupUtc;
    }

    public sealed class ZipCode
    {
        public string zip;
        public string city;
        public string state;
        public double lat;
        public double lng;
    }

    /// <summary>A store: its CompanyStore record plus hours, time zone and fulfilment options.</summary>
    public sealed class Store
    {
        public CompanyStore Info;
        public string Filters;
        public int UtcOffsetMinutes;
        public Dictionary<string, string> Hours;
        public LANREROStoreFulfillmentConfig Fulfillment;

        public static Store FromSeed(JObject seed)
        {
            var store = new Store
            {
                Filters = seed.Value<string>("filters") ?? "",
                UtcOffsetMinutes = seed.Value<int>("utcOffsetMinutes"),
                Hours = seed["hours"].ToObject<Dictionary<string, string>>(),
                Fulfillment = seed["fulfillment"].ToObject<LANREROStoreFulfillmentConfig>()
            };
            var info = (JObject)seed.DeepClone();
            foreach (var extra in new[] { "filters", "utcOffsetMinutes", "hours", "fulfillment" })
                info.Remove(extra);
            store.Info = info.ToObject<CompanyStore>();
            store.Info.vcMetaData = new JObject { ["filters"] = store.Filters }.ToString(Newtonsoft.Json.Formatting.None);
            return store;
        }

        public DateTime ToLocal(DateTime utc) => DateTime.SpecifyKind(utc.AddMinutes(UtcOffsetMinutes), DateTimeKind.Unspecified);

        public DateTime ToUtc(DateTime local) => DateTime.SpecifyKind(local.AddMinutes(-UtcOffsetMinutes), DateTimeKind.Utc);

        /// <summary>Opening and closing minute of the day in store-local time, or null when closed.</summary>
        public (int Open, int Close)? HoursOn(DayOfWeek day)
        {
            if (!Hours.TryGetValue(day.ToString().Substring(0, 3), out var text) || string.IsNullOrWhiteSpace(text))
                return null;
            var parts = text.Split('-');
            static int Minute(string hhmm) => int.Parse(hhmm.Split(':')[0]) * 60 + int.Parse(hhmm.Split(':')[1]);
            return (Minute(parts[0]), Minute(parts[1]));
        }

        /// <summary>
        /// Pickup slots (UTC) from the store's hours: every pickupSlotMinutes while open, no
        /// earlier than pickupLeadMinutes from now, over the next pickupDays days.
        /// </summary>
        public List<DateTime> PickupSlotsUtc(RxState state, DateTime nowUtc)
        {
            var slots = new List<DateTime>();
            var earliest = nowUtc.AddMinutes(state.Setting("pickupLeadMinutes"));
            int step = state.Setting("pickupSlotMinutes");
            var today = ToLocal(nowUtc).Date;
            for (int day = 0; day < state.Setting("pickupDays"); day++)
            {
                var date = today.AddDays(day);
                var hours = HoursOn(date.DayOfWeek);
                if (hours == null)
                    continue;
                for (int minute = hours.Value.Open; minute < hours.Value.Close; minute += step)
                {
                    var utc = ToUtc(date.AddMinutes(minute));
                    if (utc >= earliest)
                        slots.Add(utc);
                }
            }
            return slots;
        }

        /// <summary>
        /// The pickup slot for a requested time: the first slot at or after it (a time without a
        /// UTC kind is read as store-local), else the first slot there is.
        /// </summary>
        public DateTime PickupFor(RxState state, DateTime requested, DateTime nowUtc)
        {
            var slots = PickupSlotsUtc(state, nowUtc);
            if (slots.Count == 0)
                return nowUtc.AddMinutes(state.Setting("pickupLeadMinutes"));
            var requestedUtc = requested.Kind == DateTimeKind.Utc ? requested : ToUtc(requested);
            return slots.FirstOrDefault(s => s >= requestedUtc, slots[0]);
        }

        public bool IsPastSameDayCutoff(DateTime nowUtc)
        {
            if (string.IsNullOrEmpty(Fulfillment.SameDayCutoffTime) || Fulfillment.SameDayCutoffTime.Length != 4)
                return false;
            int cutoff = int.Parse(Fulfillment.SameDayCutoffTime.Substring(0, 2)) * 60 + int.Parse(Fulfillment.SameDayCutoffTime.Substring(2));
            return ToLocal(nowUtc).TimeOfDay.TotalMinutes >= cutoff;
        }

        /// <summary>The store's fee for a fulfilment method (1..5), or null where the store does not offer it.</summary>
        public decimal? FeeFor(int method, DateTime nowUtc) => (RefillFulfillmentMethod)method switch
        {
            RefillFulfillmentMethod.Instore when Fulfillment.isPickupInStore == 1 => 0m,
            RefillFulfillmentMethod.Curbside when Fulfillment.isCurbsideService == 1 => Fulfillment.CurbsideCustomerFee,
            RefillFulfillmentMethod.SameDayDelivery when Fulfillment.isSameDayService == 1 && !IsPastSameDayCutoff(nowUtc) => Fulfillment.SameDayCustomerFee,
            RefillFulfillmentMethod.USPSShipping when Fulfillment.isTwoThreeDayUSPSService == 1 => Fulfillment.TwoThreeDayUSPSCustomerFee,
            RefillFulfillmentMethod.Locker when Fulfillment.isLockerPickup == 1 => Fulfillment.LockerPickupFee,
            _ => null
        };

        public static double MilesBetween(double lat1, double lng1, double lat2, double lng2)
        {
            const double EarthMiles = 3958.8;
            double dLat = (lat2 - lat1) * Math.PI / 180, dLng = (lng2 - lng1) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                       Math.Cos(lat1 * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return EarthMiles * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }

    /// <summary>A patient of the pharmacy, with prescriptions and vaccinations.</summary>
    public sealed class PharmacyPatient
    {
        public Guid Token;
        public string FirstName;
        public string LastName;
        public DateTime Dob;
        public string Phone;
        public bool IsMobile;
        public bool IsSms;
        public int SyncEligible;
        public int SyncEnrolled;
        public List<Prescription> Prescriptions;
        public List<(string Drug, DateTime SoldUtc, int StoreId)> Vaccines;
        public List<PatientProfileHistory> History = new();

        public static PharmacyPatient FromSeed(JObject seed, DateTime nowUtc)
        {
            var patient = new PharmacyPatient
            {
                Token = seed.Value<string>("idPatientToken") is string t ? Guid.Parse(t) : Guid.Empty,
                FirstName = seed.Value<string>("firstName"),
                LastName = seed.Value<string>("lastName"),
                Dob = DateTime.Parse(seed.Value<string>("dob"), System.Globalization.CultureInfo.InvariantCulture),
                Phone = seed.Value<string>("phone"),
                IsMobile = seed.Value<bool>("isMobile"),
                IsSms = seed.Value<bool>("isSMS"),
                SyncEligible = seed.Value<int>("syncEligible"),
                SyncEnrolled = seed.Value<int>("syncEnrolled"),
                Prescriptions = seed["prescriptions"].Select(r => Prescription.FromSeed((JObject)r, nowUtc)).ToList(),
                Vaccines = seed["vaccines"].Select(v => (v.Value<string>("drugName"), nowUtc.AddDays(-v.Value<int>("soldDaysAgo")), v.Value<int>("iStoreID"))).ToList()
            };
            foreach (var rx in patient.Prescriptions.Where(r => r.Stage == RxStage.Sold))
                patient.AddHistory(rx, "Sold", rx.IsPaymentComplete == 1 ? "Paid at store" : "", rx.LastFilledUtc);
            return patient;
        }

        public string FullName => FirstName + " " + LastName;

        public void AddHistory(Prescription rx, string status, string paymentMethod, DateTime? whenUtc)
        {
            History.Insert(0, new PatientProfileHistory
            {
                rxNum = rx.RxNum,
                drugName = rx.DrugName,
                rxStatus = status,
                quantity = rx.Quantity,
                patientPay = rx.PatientPay.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                paymentMethod = paymentMethod,
                isAutofill = rx.IsAutofill,
                lastSold = whenUtc
            });
        }

        public bool Matches(string firstName, string lastName, DateTime dob) =>
            string.Equals(FirstName, firstName?.Trim(), StringComparison.OrdinalIgnoreCase) &&
            string.Equals(LastName, lastName?.Trim(), StringComparison.OrdinalIgnoreCase) &&
            Dob.Date == dob.Date;
    }

    public enum RxStage { Sold, InProgress, Ready }

    /// <summary>
    /// A prescription. Its status follows from its stage and numbers: Refillable (sold, refills
    /// left, not expired, not too soon), Filled (sold, not refillable), In progress (a fill under
    /// way; it becomes Ready for pickup at its promise time) and Ready for pickup.
    /// </summary>
    public sealed class Prescription
    {
        public string RxNum;
        public int StoreId;
        public string DrugName;
        public string SigText;
        public decimal Quantity;
        public int DaysSupply;
        public int RefillsAuthorized;
        public int RefillsRemaining;
        public DateTime WrittenUtc;
        public DateTime ExpiresUtc;
        public DateTime LastFilledUtc;
        public DateTime PromiseUtc;
        public DateTime? LastSoldUtc;
        public RxStage Stage;
        public decimal PatientPay;
        public int IsPaymentComplete;
        public int IsAutofill;
        public int DeliveryAvailable;
        public string Prescriber;
        public string Ndc;

        public static Prescription FromSeed(JObject seed, DateTime nowUtc)
        {
            var rx = new Prescription
            {
                RxNum = seed.Value<string>("rxNum"),
                StoreId = seed.Value<int>("iStoreID"),
                DrugName = seed.Value<string>("drugName"),
                SigText = seed.Value<string>("sigText"),
                Quantity = seed.Value<decimal>("quantity"),
                DaysSupply = seed.Value<int>("daysSupply"),
                RefillsAuthorized = seed.Value<int>("refillsAuthorized"),
                RefillsRemaining = seed.Value<int>("refillsRemaining"),
                ExpiresUtc = nowUtc.AddDays(seed.Value<int>("expiresInDays")),
                LastFilledUtc = nowUtc.AddDays(-seed.Value<int>("lastFilledDaysAgo")),
                Stage = Enum.Parse<RxStage>(seed.Value<string>("stage")),
                PatientPay = seed.Value<decimal>("patientPay"),
                IsPaymentComplete = seed.Value<int>("isPaymentComplete"),
                IsAutofill = seed.Value<int?>("isAutofill") ?? 0,
                DeliveryAvailable = seed.Value<int>("deliveryAvailable"),
                Prescriber = seed.Value<string>("prescriber"),
                Ndc = seed.Value<string>("ndc")
            };
            rx.WrittenUtc = rx.ExpiresUtc.AddYears(-1);
            rx.PromiseUtc = rx.Stage == RxStage.InProgress ? nowUtc.AddHours(seed.Value<double>("promiseInHours")) : rx.LastFilledUtc;
            if (rx.Stage == RxStage.Sold)
                rx.LastSoldUtc = rx.LastFilledUtc;
            return rx;
        }

        /// <summary>A fill under way is ready for pickup once its promise time has passed.</summary>
        public void Advance(DateTime nowUtc)
        {
            if (Stage == RxStage.InProgress && PromiseUtc <= nowUtc)
                Stage = RxStage.Ready;
        }

        /// <summary>The earliest day a refill may be filled: three quarters of the last supply used.</summary>
        public DateTime NextFillUtc => LastFilledUtc.AddDays(Math.Floor(DaysSupply * 0.75));

        /// <summary>
        /// Why this prescription cannot be refilled now (a result code and message), or (0, null)
        /// when it can.
        /// </summary>
        public (int Code, string Reason) RefillBlock(DateTime nowUtc)
        {
            Advance(nowUtc);
            if (Stage == RxStage.InProgress)
                return (2, "A refill is already in progress.");
            if (Stage == RxStage.Ready)
                return (3, "This prescription is ready for pickup.");
            if (ExpiresUtc <= nowUtc)
                return (5, "This prescription has expired. Ask your prescriber for a new one.");
            if (RefillsRemaining <= 0)
                return (4, "No refills remain. Ask your prescriber to authorize more.");
            if (NextFillUtc > nowUtc)
                return (6, $"Too soon to refill; it can be refilled from {NextFillUtc:MM/dd/yyyy}.");
            return (0, null);
        }

        public bool IsRefillable(DateTime nowUtc) => RefillBlock(nowUtc).Code == 0;

        /// <summary>Status code and text as the profile shows them.</summary>
        public (string Code, string Text) Status(DateTime nowUtc)
        {
            Advance(nowUtc);
            return Stage switch
            {
                RxStage.Ready => ("W", "Ready for pickup"),
                RxStage.InProgress => ("P", "In progress"),
                _ => IsRefillable(nowUtc) ? ("R", "Refillable") : ("F", "Filled")
            };
        }
    }

    /// <summary>A user account of the app, with its linked patients, wallet and addresses.</summary>
    public sealed class Account
    {
        public Guid Id;
        public string UserName;
        public string Email;
        public string Password;
        public string Pin;
        public string FirstName;
        public string LastName;
        public string Phone;
        public string Zip;
        public int ResetType;
        public bool PharmacyAccount;
        public bool LegacyNeedsUpgrade;
        public string TemporaryPassword;
        public DateTime TemporaryPasswordExpiresUtc;
        public string SecurityQuestions;
        public List<Guid> Patients;
        public List<WalletCard> Wallet;
        public List<ShippingAddress> Addresses;
        public List<string> ClientTokens = new();
        public HashSet<string> UsedNonces = new();

        public static Account FromSeed(JObject seed, DateTime nowUtc)
        {
            return new Account
            {
                Id = Guid.Parse(seed.Value<string>("idUserToken")),
                UserName = seed.Value<string>("userName"),
                Email = seed.Value<string>("email"),
                Password = seed.Value<string>("password"),
                Pin = seed.Value<string>("pin"),
                FirstName = seed.Value<string>("firstName"),
                LastName = seed.Value<string>("lastName"),
                Phone = seed.Value<string>("phone"),
                Zip = seed.Value<string>("zip"),
                ResetType = seed.Value<int>("resetType"),
                PharmacyAccount = seed.Value<bool>("pharmacyAccount"),
                LegacyNeedsUpgrade = seed.Value<bool>("legacyNeedsUpgrade"),
                SecurityQuestions = seed.Value<string>("securityQuestions"),
                Patients = seed["patients"].Select(p => Guid.Parse(p.Value<string>())).ToList(),
                Wallet = seed["wallet"].Select(c => new WalletCard
                {
                    CardType = c.Value<string>("cardType"),
                    CardNo = c.Value<string>("cardNo"),
                    ExpiryDate = c.Value<string>("cardExpiryDate"),
                    NickName = c.Value<string>("nickName"),
                    IsFsaHsa = c.Value<bool>("isFsaHsa"),
                    IsDefault = c.Value<bool>("isDefault"),
                    CreatedUtc = nowUtc.AddDays(-c.Value<int>("addedDaysAgo")),
                    Token = "pm_" + Guid.NewGuid().ToString("N").Substring(0, 16)
                }).ToList(),
                Addresses = seed["addresses"].Select(a => a.ToObject<ShippingAddress>()).ToList()
            };
        }

        public string MaskedEmail
        {
            get
            {
                if (string.IsNullOrEmpty(Email) || !Email.Contains('@'))
                    return "";
                var at = Email.IndexOf('@');
                return Email.Substring(0, 1) + new string('*', Math.Max(1, at - 1)) + Email.Substring(at);
            }
        }
    }

    public sealed class WalletCard
    {
        public string Token;
        public string CardType;
        public string CardNo;
        public string ExpiryDate;
        public string NickName;
        public bool IsFsaHsa;
        public bool IsDefault;
        public DateTime CreatedUtc;

        /// <summary>Expired when its MM/yyyy month has passed.</summary>
        public bool IsExpiredAt(DateTime nowUtc)
        {
            var parts = (ExpiryDate ?? "").Split('/');
            if (parts.Length != 2 || !int.TryParse(parts[0], out int month) || !int.TryParse(parts[1], out int year))
                return false;
            return year < nowUtc.Year || (year == nowUtc.Year && month < nowUtc.Month);
        }
    }
}
