/*
 * Holds lng and lat as floats.
 */
namespace TorvaNia.Base.Models.StoreModels
{
    public class GPS
    {
        public float lng { get; set; }
        public float lat { get; set; }
    }
}
