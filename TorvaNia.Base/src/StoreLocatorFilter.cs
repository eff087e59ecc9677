using System;

namespace TorvaNia.Base.Models
{
    /// <summary>
    /// A serializable value type for one store filter, holding its name, icon, font image source,
    /// friendly name and a hide flag. As a struct it is copied on assignment, so changing a copy
    /// leaves the original unchanged.
    /// </summary>
    [Serializable()]
    public struct StoreLocatorFilter
    {
        public string Name { get; set; }
        public string Icon { get; set; }
        public string FontImageSource { get; set; }
        public string FriendlyName { get; set; }
        public bool HideDisplay { get; set; }
    }
}
