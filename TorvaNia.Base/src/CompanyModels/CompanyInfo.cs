/*
 * Data shapes for a company's branding, links, version limits, contact details and pages, plus a
 * flag mask of features and a page-type enum. CompanyInfo holds a typed list of key/value metadata
 * rows, a raw metadata string and a list of pages. Each image is given as an integer ID with a
 * separate extension string. The types carry no behaviour; they only hold values.
 */
using System;
using System.Collections.Generic;

namespace TorvaNia.Base.Models.CompanyModels
{
    public class CompanyInfo
    {
        public string vcBrandCode { get; set; }
        /// <summary>
        /// A public field, not a property, unlike most members here. Code that reads only
        /// properties, such as data binding, will not see it.
        /// </summary>
        public int iCompanyID;
        public string nvcName { get; set; }
        public string nvcSupportEmail { get; set; }
        public string nvcOffersURL { get; set; }
        public string nvcPrivacyPolicyURL { get; set; }
        public string nvcTermsOfServiceURL { get; set; }
        public int iTitleBarImageID { get; set; }
        public string vcTitleBarImageExtension { get; set; }
        public int iLogoImageID { get; set; }
        public string vcLogoImageExtension { get; set; }
        public int iBottomBarImageID { get; set; }
        public string vcBottomBarImageExtension { get; set; }
        public int iBackgroundImageID { get; set; }
        public string vcBackgroundImageExtension { get; set; }
        public int iButtonImageID { get; set; }
        public string vcButtonImageExtension { get; set; }
        public int iButtonSmallImageID { get; set; }
        public string vcButtonSmallImageExtension { get; set; }
        public int iButtonCloseImageID { get; set; }
        public string vcButtonCloseImageExtension { get; set; }
        public int iButtonIconImageID { get; set; }
        public string vcButtonIconImageExtension { get; set; }
        public string vcTitleFontColor { get; set; }
        public string vcTitleShadowColor { get; set; }
        public string vcFontColor { get; set; }
        public string vcFontShadowColor { get; set; }
        public string vcButtonFontColor { get; set; }
        public string vcButtonShadowColor { get; set; }
        public string rxMobileVersionNumber { get; set; }
        public string vcMinVersioniOS { get; set; }
        public string vcMinVersionAndroid { get; set; }
        public string vcUpgradeURLiOS { get; set; }
        public string vcUpgradeURLAndroid { get; set; }
        public string vcOverrideURL { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays null instead of reading as 0.
        /// </summary>
        public int? tOverrideProductionLevel { get; set; }
        public string feedbackEmail { get; set; }
        public string ratingEmail { get; set; }
        public string supportNumber { get; set; }
        public string supportNumberRaw { get; set; }
        public string supportNumberPrompt { get; set; }
        public string passwordRequirements { get; set; }
        public string hipaaUrl { get; set; }
        public bool bRxNotifications { get; set; }
        public bool bHealthNotifications { get; set; }
        /// <summary>
        /// Also a field rather than a property. It is null until assigned.
        /// </summary>
        public List<CompanyMetadata> MetaData;
        public string vcMetadata { get; set; }
        public List<CompanyPage> Pages { get; set; }
        public string vcGroceryLabel { get; set; }
    }

    /// <summary>
    /// One metadata row: a key given as both an ID and a name, with separate slots for string,
    /// date, float and integer values. Nothing in the row records which slot holds the meaningful
    /// value.
    /// </summary>
    public class CompanyMetadata
    {
        public int iCompanyID;
        public int iKeyID;
        public string vcKeyName;
        public string vcStringValue;
        /// <summary>
        /// A non-nullable DateTime, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime dtDateValue;
        public float fNumericValue;
        public int bIntValue;
    }

    public class CompanyPage
    {
        public int iPageID { get; set; }
        public PageType iPageType;
        public int iSortOrder { get; set; }
        public string vcLocale { get; set; }
        public string nvcTitle { get; set; }
        public string nvcDescription { get; set; }
        public int iPageImageID { get; set; }
        public string vcPageImageExtension { get; set; }
        public string nvcPageURL { get; set; }
        public bool iActive { get; set; }

    }
    
    /// <summary>
    /// Each member is a distinct power of two, so members combine with | and are tested with &amp;.
    /// For example, RxTransfer | AutoRefill is 1 + 4 = 5, and 5 &amp; Grocery (16) is 0, so Grocery
    /// is off. All eight flags together make 255.
    /// </summary>
    [Flags]
    public enum FeatureMask
    {
        None = 0, // non-functional mask so no differential behaivior
        RxTransfer = 1,
        RxAccount = 2,
        AutoRefill = 4,
        RefillPickupTime = 8,
        Grocery = 16,
        Offers = 32,
        HomeDelivery = 64,
        DisableWebUI = 128
    }

    /// <summary>
    /// Numbered 0 to 3 in order, so Mobile is the default.
    /// </summary>
    public enum PageType
    {
        Mobile,
        WebDesktop,
        WebMobile,
        MobileSmall
    }
}
