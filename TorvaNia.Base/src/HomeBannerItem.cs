/*
 * One home banner entry with an image source, a link, a title and a description, all as strings.
 */
namespace TorvaNia.Base.Models;

public class HomeBannerItem
{
    public string ImageSource { get; set; }
    public string ImageLink { get; set; }
    public string ImageTitle { get; set; }
    public string ImageDesc { get; set; }
}
