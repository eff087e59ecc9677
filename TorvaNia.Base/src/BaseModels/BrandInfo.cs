namespace TorvaNia.Base.Models.BaseModels
{
    /// <summary>
    /// Asks Company/GetBrand for the company of one brand code.
    /// </summary>
    public class BrandInfo
    {
        public string vcBrandCode { get; set; }
        public string vcLocale { get; set; }
    }

    /// <summary>
    /// Asks Company/GetImage for one image by its ID.
    /// </summary>
    public class ImageInfo
    {
        public int iImageID { get; set; }
    }
}
