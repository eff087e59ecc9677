/*
 * Holds a second set of icon names as one-character constants: the upper-case letters A through X,
 * each used exactly once, plus a space.
 */
namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// Internal and static like IconGeneral, but its letters name other icons, so a value must be
    /// read against the class it came from.
    /// </summary>
    static class IconSet
    {
        public const string Health = "A";
        public const string PatientProfile = "B";
        public const string Grocery = "C";
        public const string Settings = "D";
        public const string TransferRx = "E";
        public const string Locator = "F";
        public const string Refill = "G";
        public const string Home = "H";
        public const string MyStore = "I";
        public const string Search = "J";
        public const string Camera = "K";
        public const string Edit = "L";
        public const string MessageCenter = "M";
        public const string PasswordRecovery = "N";
        public const string Dollar = "O";
        public const string HealthInfo = "P";
        public const string DrugInteraction = "Q";
        public const string VitaminGuide = "R";
        public const string Rewards = "S";
        public const string EyeExam = "T";
        public const string Survey = "U";
        public const string Calendar = "V";
        public const string VaccineHistory = "W";
        public const string Wallet = "X";
        public const string Space = " ";
    }
}
