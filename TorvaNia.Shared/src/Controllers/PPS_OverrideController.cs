/*
 * Declares two plain value types: one pairs a key with a URL, the other holds per-platform app
 * keys and store URLs.
 */
using TorvaNia.Shared.Controllers;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// Being a struct, an assigned copy keeps its own Key and URL, so editing the copy leaves the
    /// original unchanged.
    /// </summary>
    public struct OverrideURL
    {
        public string Key { get; set; }

        public string URL { get; set; }
    }

    public struct OpenAppURL
    {
        public string ProcessKey { get; set; }

        public string AndroidAppKey { get; set; }

        public string AndroidStoreURL { get; set; }

        public string IOSAppKey { get; set; }

        public string IOSStoreURL { get; set; }
    }
}
