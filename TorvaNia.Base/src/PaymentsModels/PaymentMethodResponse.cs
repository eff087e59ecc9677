/*
 * Represents one saved card in a wallet, with derived values for display: a name that falls back
 * to the card type, an expiry check and a formatted expiry.
 */
using System;
using System.Linq;

namespace TorvaNia.Base.Models.PaymentsModels
{
    public class PaymentMethodResponse
    {
        public string custId { get; set; }
        public string cardType { get; set; }
        public string cardNo { get; set; }
        public string cardExpiryDate { get; set; }
        public string tokenNo { get; set; }
        public string imageURL { get; set; }
        public string custNickName { get; set; }
        public DateTime createDate { get; set; }
        public bool defaultflag { get; set; }
        public Object email { get; set; }
        public Object userName { get; set; }
        public bool isFsaHsa { get; set; }
        public bool isDefault { get; set; }
        public Object migrated { get; set; }
        /// <summary>
        /// custNickName is used unless it is null, empty or whitespace, in which case cardType is
        /// shown.
        /// </summary>
        public string CardName
        {
            get
            {
                return string.IsNullOrWhiteSpace(custNickName) ? cardType : custNickName;
            }
        }
        public bool IsExpired
        {
            get
            {
                // Without exactly one slash the date is not checked and the card counts as not
                // expired; with one slash, both parts must be integers or Int32.Parse throws.
                static bool IsValidExpDateFormat(string expDateStr) => !string.IsNullOrWhiteSpace(expDateStr) && expDateStr.Count(c => c == '/') == 1;
                if (!IsValidExpDateFormat(cardExpiryDate)) return false;

                int month = Int32.Parse(cardExpiryDate.Split('/')[0]);
                int year = Int32.Parse(cardExpiryDate.Split('/')[1]);

                // The year is compared as written against the full current year, and a card in its
                // expiry month still counts as valid: month 5 of the current year is expired only
                // from month 6 on.
                if (year < DateTime.Today.Year) return true;
                else if (year == DateTime.Today.Year) return month < DateTime.Today.Month;
                return false;
            }
        }
        public String ExpiryDisplay
        {
            get
            {
                // TryParse follows the current culture; text it cannot read gives an empty string
                // instead of a date.
                if (!DateTime.TryParse(cardExpiryDate, out var expDate)) return string.Empty;

                return expDate.ToString("MM/yy");
            }
        }
    }
}
