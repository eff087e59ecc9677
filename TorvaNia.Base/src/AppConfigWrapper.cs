/*
 * Holds one AppConfig in a property and has no logic of its own.
 */
namespace TorvaNia.Base.Models
{
    public class AppConfigWrapper
    {
        public AppConfig AppConfig { get; set; }
    }
}
