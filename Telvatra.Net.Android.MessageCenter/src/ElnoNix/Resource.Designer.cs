using _Microsoft.Android.Resource.Designer;

namespace ElnoNix
{
	public class Resource : _Microsoft.Android.Resource.Designer.Resource
	{
	}
}
