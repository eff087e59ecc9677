using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// A raw number ("8005551234") as the app shows it ("(800) 555-1234"); text that is not a
        /// valid phone number comes back unchanged.
        /// </summary>
        public static string ToPhoneNumber(this string phoneNumber)
        {
            return Validator.Instance.PhoneNumber.Format(phoneNumber);
        }
    }
}
