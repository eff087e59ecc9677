/*
 * Holds a first name and a last name, both as strings.
 */
namespace TorvaNia.Base.Models.RefillModels
{
    public class RefillName
    {
        public string nvcFirstName { get; set; }
        public string nvcLastName { get; set; }
    }
}
