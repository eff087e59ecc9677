using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// The input rules of the app's forms, one sub-validator per kind of field. Clean strips what
    /// a user may type around the value (spaces, dashes, brackets); IsValid checks a value, cleaning
    /// it first where the field is typed free-form.
    /// </summary>
    public class Validator
    {
        public static Validator Instance { get; } = new Validator();

        public EmailValidator Email { get; } = new EmailValidator();
        public ZipCodeValidator ZipCode { get; } = new ZipCodeValidator();
        public PostalCodeValidator PostalCode { get; } = new PostalCodeValidator();
        public PhoneNumberValidator PhoneNumber { get; } = new PhoneNumberValidator();
        public DateValidator Date { get; } = new DateValidator();
        public RxNumberValidator RxNumber { get; } = new RxNumberValidator();
        public CreditCardNumberValidator CreditCardNumberValidator { get; } = new CreditCardNumberValidator();
        public CreditCardExpirationDateValidator CreditCardExpirationDateValidator { get; } = new CreditCardExpirationDateValidator();
        public CreditCardCvvValidator CreditCardCvvValidator { get; } = new CreditCardCvvValidator();

        internal static string Digits(string text)
        {
            return new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }

    /// <summary>
    /// One address: a local part and a dotted domain, with no spaces and a single '@'.
    /// </summary>
    public class EmailValidator
    {
        static readonly Regex pattern = new Regex(@"^[^@\s]+@[^@\s]+\.[A-Za-z]{2,}$", RegexOptions.Compiled);

        public bool IsValid(string email)
        {
            return !string.IsNullOrWhiteSpace(email) && pattern.IsMatch(email.Trim());
        }
    }

    /// <summary>
    /// A US ZIP code: five digits, or ZIP+4 as "12345-6789".
    /// </summary>
    public class ZipCodeValidator
    {
        static readonly Regex pattern = new Regex(@"^\d{5}(-\d{4})?$", RegexOptions.Compiled);

        public bool IsValid(string zipCode)
        {
            return !string.IsNullOrWhiteSpace(zipCode) && pattern.IsMatch(zipCode.Trim());
        }
    }

    /// <summary>
    /// The two-letter USPS postal code of a state, district or territory ("TX", "DC", "PR"): the
    /// delivery address's State field.
    /// </summary>
    public class PostalCodeValidator
    {
        static readonly HashSet<string> codes = new HashSet<string>
        {
            "AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "FL", "GA", "HI", "ID", "IL", "IN", "IA",
            "KS", "KY", "LA", "ME", "MD", "MA", "MI", "MN", "MS", "MO", "MT", "NE", "NV", "NH", "NJ",
            "NM", "NY", "NC", "ND", "OH", "OK", "OR", "PA", "RI", "SC", "SD", "TN", "TX", "UT", "VT",
            "VA", "WA", "WV", "WI", "WY", "DC", "AS", "GU", "MP", "PR", "VI", "AA", "AE", "AP"
        };

        public string Clean(string postalCode)
        {
            return new string((postalCode ?? string.Empty).Where(char.IsLetter).ToArray()).ToUpperInvariant();
        }

        public bool IsValid(string postalCode)
        {
            return postalCode != null && codes.Contains(postalCode.Trim().ToUpperInvariant());
        }
    }

    /// <summary>
    /// A ten-digit North American number: area code and exchange each start with 2-9. A leading
    /// country code 1 is dropped by Clean.
    /// </summary>
    public class PhoneNumberValidator
    {
        public string Clean(string phoneNumber)
        {
            var digits = Validator.Digits(phoneNumber);
            return digits.Length == 11 && digits[0] == '1' ? digits.Substring(1) : digits;
        }

        public bool IsValid(string phoneNumber)
        {
            var digits = Clean(phoneNumber);
            return digits.Length == 10 && digits[0] >= '2' && digits[3] >= '2';
        }

        /// <summary>
        /// As SafeConvert.FormatPhoneNumber shows it: "(555)234-5678".
        /// </summary>
        public string Format(string phoneNumber)
        {
            return TorvaNia.Base.Helpers.SafeConvert.FormatPhoneNumber(phoneNumber);
        }
    }

    /// <summary>
    /// Dates as the forms show them, "MM/dd/yyyy".
    /// </summary>
    public class DateValidator
    {
        public const string DisplayFormat = "MM/dd/yyyy";

        /// <summary>
        /// Keeps the digits and slashes, as the date mask types them.
        /// </summary>
        public string Clean(string date)
        {
            return new string((date ?? string.Empty).Where(c => char.IsDigit(c) || c == '/').ToArray());
        }

        public string Format(DateTime date)
        {
            return date.ToString(DisplayFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A real calendar date in "MM/dd/yyyy" (or "M/d/yyyy"), not after today and at most 130
        /// years back.
        /// </summary>
        public bool IsValidDateOfBirth(string date)
        {
            if (!DateTime.TryParseExact(date?.Trim(), new[] { DisplayFormat, "M/d/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var birthDate))
            {
                return false;
            }

            return birthDate <= DateTime.Today && birthDate >= DateTime.Today.AddYears(-130);
        }
    }

    /// <summary>
    /// IsValid: a number printed on this pharmacy's labels, 6 to 12 digits. IsValidForTransfers: a
    /// number from another pharmacy, whose labels may hold letters and dashes too: 4 to 20 of them,
    /// with at least one digit.
    /// </summary>
    public class RxNumberValidator
    {
        static readonly Regex own = new Regex(@"^\d{6,12}$", RegexOptions.Compiled);
        static readonly Regex other = new Regex(@"^(?=.*\d)[A-Za-z0-9-]{4,20}$", RegexOptions.Compiled);

        public bool IsValid(string rxNumber)
        {
            return rxNumber != null && own.IsMatch(rxNumber.Trim());
        }

        public bool IsValidForTransfers(string rxNumber)
        {
            return rxNumber != null && other.IsMatch(rxNumber.Trim());
        }
    }

    /// <summary>
    /// A card number: 13 to 19 digits passing the Luhn check.
    /// </summary>
    public class CreditCardNumberValidator
    {
        public string Clean(string cardNumber)
        {
            return Validator.Digits(cardNumber);
        }

        public bool IsValid(string cardNumber)
        {
            if (cardNumber == null || cardNumber.Length < 13 || cardNumber.Length > 19 || !cardNumber.All(char.IsDigit))
            {
                return false;
            }

            // Luhn: from the right, every second digit is doubled (less 9 past 9); the sum ends in 0.
            int sum = 0;
            for (int i = 0; i < cardNumber.Length; i++)
            {
                int digit = cardNumber[cardNumber.Length - 1 - i] - '0';
                if (i % 2 == 1)
                {
                    digit *= 2;
                    if (digit > 9)
                    {
                        digit -= 9;
                    }
                }

                sum += digit;
            }

            return sum % 10 == 0;
        }
    }

    /// <summary>
    /// An expiry as the card mask types it, "MM/YY": a month 01-12, and the card still valid
    /// through the end of that month.
    /// </summary>
    public class CreditCardExpirationDateValidator
    {
        static readonly Regex pattern = new Regex(@"^(0[1-9]|1[0-2])/(\d{2})$", RegexOptions.Compiled);

        public bool IsValid(string expirationDate)
        {
            var match = pattern.Match(expirationDate?.Trim() ?? string.Empty);
            if (!match.Success)
            {
                return false;
            }

            int month = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            int year = 2000 + int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
            var today = DateTime.Today;
            return year > today.Year || (year == today.Year && month >= today.Month);
        }
    }

    /// <summary>
    /// The card's security code: 3 digits, or 4 (American Express).
    /// </summary>
    public class CreditCardCvvValidator
    {
        public string Clean(string cvv)
        {
            return Validator.Digits(cvv);
        }

        public bool IsValid(string cvv)
        {
            return cvv != null && (cvv.Length == 3 || cvv.Length == 4) && cvv.All(char.IsDigit);
        }
    }
}
