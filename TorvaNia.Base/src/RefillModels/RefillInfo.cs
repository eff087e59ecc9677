/*
 * Describes one refill for a store: refill number, date and time zone as text, metadata, and an
 * iDoctorAuthRequested int.
 */
namespace TorvaNia.Base.Models.RefillModels
{
    public class RefillInfo
    {
        public int iStoreID { get; set; }
        public string vcRefillNumber { get; set; }
        public string vcRefillDate { get; set; }
        public string vcRefillTimeZone { get; set; }
        public string vcMetadata { get; set; }
        public int iDoctorAuthRequested { get; set; }
    }
}
