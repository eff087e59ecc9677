/*
 * Holds one named setting whose value can be kept as text, date, float or integer.
 */
using System;

namespace TorvaNia.Base.Models.RefillModels
{
    public class RefillSetting
    {
        public string vcKeyName;
        public string vcStringValue;
        public DateTime dtDateValue;
        public float fNumericValue;
        public int bIntValue;
    }
}
