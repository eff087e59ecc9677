/*
 * Deriving from the Android resource designer class makes its members reachable as
 * TorvaNia.Base.Resource.
 */
namespace TorvaNia.Base;

public class Resource : _Microsoft.Android.Resource.Designer.Resource
{
}
