/*
 * Carries only a last name string.
 */
namespace TorvaNia.Base.Models.RefillModels
{
    public class RefillNameInfo
    {
        public string nvcLastName { get; set; }
    }
}
