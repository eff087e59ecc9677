/*
 * Declares one read-write string property holding an image source.
 */
namespace TorvaNia.Shared.UIControls
{
    public interface ISliceProvider
    {
        string ImageSource { get; set; }
    }
}
