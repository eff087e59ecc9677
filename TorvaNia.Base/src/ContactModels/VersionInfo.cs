namespace TorvaNia.Base.Models.ContactModels
{
    /// <summary>
    /// The app version a contact runs, and on which platform.
    /// </summary>
    public class VersionInfo
    {
        public string vcAppVersion { get; set; }
        public string vcPlatform { get; set; }
    }
}
