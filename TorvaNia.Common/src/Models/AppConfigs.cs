/*
 * Shared configuration vocabulary: enums for the API environment, app link targets, home page
 * style, main app sections, menu tap actions and how a prescription was entered, plus string
 * constants that name metadata keys. The file only declares these values; nothing in it reads or
 * acts on them.
 */
namespace TorvaNia.Common.Models
{
    public enum ApiProductionLevel
    {
        /// <summary>
        /// Members take implicit values from zero, so Production is also this enum's default value.
        /// </summary>
        Production,
        Staging,
        Debug
    }

    /// <summary>
    /// These are const, so their strings are copied into calling code at build time, and assemblies
    /// built against an older value keep that value until they are rebuilt.
    /// </summary>
    public static class MetaDataKey
    {
        public const string CustomAppProcesses = "customAppProcesses";
        public const string CustomMenuAOrder = "customMenuAOrder";
        public const string CustomProcessOverride = "customProcessOverride";
        public const string CustomFontIcon = "customFontIcon";
        public const string DisableBarcodeScanner = "disableBarcodeScanner";
        public const string EnableDrugImage = "enableDrugImage";
        public const string EnableHideRx = "enableHideRx";
        public const string EnableMessageCenter = "enableMessageCenter";
        public const string EnableRichPush = "enableRichPush";
        public const string FeedbackEmail = "feedbackEmail";
        public const string HealthNotifications = "healthNotifications";
        public const string HipaaUrl = "hipaaUrl";
        public const string HomePageGroups = "homePageGroups";
        public const string MobileHomeBannerRatio = "mobileHomeBannerRatio";
        public const string MobileHomeStyle = "mobileHomeStyle";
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
        public const string CustomStoreLocatorFontIcon = "customStoreLocatorFontIcon";
        public const string SupportNumber = "supportNumber";
        public const string SupportNumberPrompt = "supportNumberPrompt";
    }

    public enum AppLinkPage
    {
        Unknown,
        ResetPassword
    }

    public enum HomePageStyle
    {
        StyleA,
        StyleB,
        StyleC
    }

    /// <summary>
    /// The implicit numbers run from Home at 0 to Logout at 12, so inserting a member in the middle
    /// shifts the number of every member after it.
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
    }

    /// <summary>
    /// Actions executed when the user taps on a menu item.
    /// </summary>
    public enum ProcessActionType
    {
        GoHome,
        Page,
        URL,
        OpenApp,
        MessageCenter,
        Logout
    }

    /// <summary>
    /// Numbering starts at 1, so default(RxEntryMethod), which is 0, matches no named member and
    /// can mark an entry method that was never set.
    /// </summary>
    public enum RxEntryMethod
    {
        // typed in by the user
        Typed = 1,

        // scanned in by the user
        Scanned = 2,

        // selected by the user, from a list of saved Rxs
        SelectedFromProfile = 3
    }
}
