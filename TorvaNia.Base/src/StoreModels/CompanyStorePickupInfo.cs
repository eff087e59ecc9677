/*
 * Pairs a preferred pickup time with an array of pickup times.
 */
using System;

namespace TorvaNia.Base.Models.StoreModels
{
    public class CompanyStorePickupInfo
    {
        public DateTime PreferredTime { get; set; }
        public DateTime[] PickupTimes { get; set; }
    }
}
