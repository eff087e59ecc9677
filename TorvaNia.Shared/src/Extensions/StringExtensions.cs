using TorvaNia.Base.Helpers;

namespace TorvaNia.Shared.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// A raw number ("8005551234") as SafeConvert.FormatPhoneNumber shows it ("(800)555-1234").
        /// </summary>
        public static string ToPhoneNumber(this string phoneNumber)
        {
            return SafeConvert.FormatPhoneNumber(phoneNumber);
        }
    }
}
