/*
 * Holds fLatitude and fLongitude as floats, with the same two-float shape as GPS.
 */
namespace TorvaNia.Base.Models.StoreModels
{
    public class GPSInfo
    {
        public float fLatitude { get; set; }

        public float fLongitude { get; set; }
    }
}
