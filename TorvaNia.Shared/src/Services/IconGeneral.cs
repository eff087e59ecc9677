/*
 * Holds general-purpose icon names as one-character string constants drawn from upper-case
 * letters, lower-case letters, digits and a space. Several names share one character, so a value
 * alone cannot tell which name produced it.
 */
namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// Static with no access modifier, so it is internal and never instantiated; it shares letters
    /// with IconSet but maps them to other names, e.g. "A" is Menu here and Health there.
    /// </summary>
    static class IconGeneral
    {
        public const string Menu = "A";
        public const string TabMap = "B";
        public const string TabList = "C";
        public const string Success = "D";
        public const string TabHistory = "E";
        public const string Time = "F";
        public const string Diet = "G";
        public const string Optical = "H";
        public const string HomeDelivery = "I";
        public const string DriveThru = "J";
        public const string Vaccination = "K";
        public const string Home = "L";
        public const string Pill = "M";
        /// <summary>
        /// Same "0" as RefillCheckboxOn below.
        /// </summary>
        public const string AutoRefillReady = "0";
        public const string AutoRefillNotReady = "N";
        public const string Login = "O";
        public const string Warning = "P";
        public const string AddPatient = "Q";
        public const string AutoFillActive = "R";
        public const string CurrentLocation = "S";
        public const string CheckboxOn = "T";
        public const string CheckboxOff = "U";
        public const string Barcode = "V";
        /// <summary>
        /// BottleFilled and TabRxList are both "W".
        /// </summary>
        public const string BottleFilled = "W";
        public const string TabRxList = "W";
        /// <summary>
        /// BottleOutline, RxLogo and Dietitian are all "X".
        /// </summary>
        public const string BottleOutline = "X";
        public const string RxLogo = "X";
        public const string Dietitian = "X";
        /// <summary>
        /// These lower-case letters are distinct from the upper-case ones above, since ordinal
        /// string equality is case-sensitive.
        /// </summary>
        public const string ChevronUp = "a";
        public const string ChevronDown = "b";
        public const string BiometricFace = "c";
        public const string BiometricFinger = "d";
        public const string RefillCheckboxOn = "0";
        public const string RefillCheckboxOff = "1";
        public const string PipFull = "2";
        public const string PipEmpty = "3";
        public const string LeftChevron = "4";
        public const string RightChevron = "5";
        public const string LeftArrow = "6";
        public const string RightArrow = "7";
        public const string RoundCheck ="8";
        public const string RoundX ="9";
        public const string Space = " ";
	}
}
