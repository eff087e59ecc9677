/*
 * Plain enumerations for app modes, navigation, refill and fulfilment choices, and entry sources,
 * plus a class of string keys for named settings. Enums without explicit values number from 0 in
 * declaration order. Inserting or reordering one of their members shifts the integer that every
 * later name maps to. Enums with explicit values keep fixed integers whatever their order.
 */
namespace TorvaNia.Base.Models
{
    /// <summary>
    /// Production is 0, Staging 1 and Debug 2, so a value that was never set reads as Production.
    /// </summary>
    public enum ApiProductionLevel
    {
        Production,
        Staging,
        Debug
    }

    /// <summary>
    /// Unknown is 0, so an unset value falls to Unknown rather than to a real page.
    /// </summary>
    public enum AppLinkPage
    {
        Unknown,
        Transfer,
        Wallet,
        Payment
    }

    public enum HomePageStyle
    {
        StyleA,
        StyleB,
        StyleC
    }

    /// <summary>
    /// Members number 0 to 13 in order: Home is 0 and RefillPayments, at the end, is 13.
    /// </summary>
    public enum MainProcesses
    {
        Home,
        Refill,
        Transfer,
        StoreLocator,
        Health,
        Settings,
        Patient,
        Grocery,
        WeeklyFlyer,
        TenFor10,
        EyeExam,
        OrderContacts,
        Logout,
        RefillPayments
    }
    
    /// <summary>
    /// A lookup compares each constant's string value, not its name. Changing a literal breaks
    /// matching with anything keyed by the old text. For example, SideMenuStyle holds
    /// "sidemenuStyle", with a lowercase m.
    /// </summary>
    public static class MetaDataKey
    {
        /// <summary>
        /// Processes that this app uses 
        /// </summary>
        public const string CustomAppProcesses = "customAppProcesses";
        /// <summary>
        /// Order of menu for MenuA, list separated by comma
        /// </summary>
        public const string CustomMenuAOrder = "customMenuAOrder";
        public const string CustomProcessOverride = "customProcessOverride";
        /// <summary>
        /// disable barcode scanner, true or false
        /// </summary>
        public const string DisableBarcodeScanner = "disableBarcodeScanner";
        /// <summary>
        /// enable drug image, true or false
        /// </summary>
        public const string EnableDrugImage = "enableDrugImage";
        /// <summary>
        /// enable message center, true or false
        /// </summary>
        public const string EnableMessageCenter = "enableMessageCenter";
        public const string EnableRichPush = "enableRichPush";
        public const string FeedbackEmail = "feedbackEmail";
        public const string HealthNotifications = "healthNotifications";
        public const string HipaaUrl = "hipaaUrl";
        /// <summary>
        /// home paging groups
        /// </summary>
        public const string HomePageGroups = "homePageGroups";
        /// <summary>
        /// aspect ratio for picture with out label 
        /// </summary>
        public const string MobileHomeBannerRatio = "mobileHomeBannerRatio";
        /// <summary>
        /// MobileHomeStyle , styleA, styleB, styleC
        /// </summary>
        public const string MobileHomeStyle = "mobileHomeStyle";
        /// <summary>
        /// one patient per account, true or false
        /// </summary>
        public const string OnePatientPerAccount = "onePatientPerAccount";
        public const string OpenAppURLs = "openAppURLs";
        public const string OverrideURLs = "overrideURLs";
        public const string PasswordRequirements = "passwordRequirements";
        public const string PatientProfileTimeout = "patientProfileTimeout";
        public const string RatingEmail = "ratingEmail";
        public const string RxNotifications = "rxNotifications";
        public const string ScannerKey = "scannerKey";
        public const string SideMenuGroups = "sideMenuGroups";
        public const string SideMenuStyle = "sidemenuStyle";
        public const string StoreLocatorFilters = "storeLocatorFilters";
        public const string SupportNumber = "supportNumber";
        public const string SupportNumberPrompt = "supportNumberPrompt";
    }

    /// <summary>
    /// Values are pinned from 0 to 5, so they stay fixed even if the members are reordered.
    /// </summary>
    public enum ProcessActionType
    {
        GoHome = 0,
        Page = 1,
        URL = 2,
        OpenApp = 3,
        MessageCenter = 4,
        Logout = 5
    }

    /// <summary>
    /// Starts at 1, so 0, the default of an unset field, names no answer.
    /// </summary>
    public enum RateAppAnswer
    {
        YES = 1,
        NO = 2,
        REMINDER = 3
    }

    public enum RefillType
    {
        Single = 0,
        Recurring = 1
    }

    /// <summary>
    /// A two-way choice of pickup (0) or delivery (1). The more detailed method list below is a
    /// separate enum numbered from 1.
    /// </summary>
    public enum RefillFullfillmentType
    {
        Pickup = 0,
        Delivery = 1
    }

    /// <summary>
    /// Numbered 1 to 5, so 0 matches no method. C# allows the trailing comma after Locker.
    /// </summary>
    public enum RefillFulfillmentMethod
    {
      Instore =  1,
      Curbside = 2,
      SameDayDelivery = 3,
      USPSShipping = 4,
      Locker = 5,
    }

    /// <summary>
    /// NotStarted is 0, so it is the default of a new value.
    /// </summary>
    public enum RequirementStatus
    {
        NotStarted,
        Failed,
        Succeeded
    }

    /// <summary>
    /// Starts at 1, so 0 is not a valid entry method.
    /// </summary>
    public enum RxEntryMethod
    {
        Typed = 1,
        Scanned = 2,
        SelectedFromProfile = 3
    }

    /// <summary>
    /// UserEntry is 0, the default when nothing is set.
    /// </summary>
    public enum TextEntryType
    {
        UserEntry = 0,
        ProgrammaticEntry = 1
    }
}
