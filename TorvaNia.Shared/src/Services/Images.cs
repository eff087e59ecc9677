namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// File names of the images that code and XAML (x:Static) pick by name. The brand logos are
    /// the brand app's own files under these names.
    /// </summary>
    public static class Images
    {
        public static readonly string BrandLogoColor = "brand_logo_color.png";
        public static readonly string BrandLogoWhite = "brand_logo_white.png";
        public static readonly string Error = "Error_Red.png";
        public static readonly string TransferSubmitted = "transfer_submitted.png";
        public static readonly string Visibility_On = "visibility_on.png";
        public static readonly string Visibility_Off = "visibility_off.png";
    }
}
