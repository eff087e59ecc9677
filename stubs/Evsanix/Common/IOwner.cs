// Stand-in for the Evsanix SDK's IOwner<T>: the platform object's back-reference to its facade.
namespace Evsanix.DataCapture.Common.Internals
{
    internal interface IOwner<T>
    {
        T Owner { get; set; }
    }
}
