/*
 * Declares one method that opens a message center and returns nothing.
 */
namespace TorvaNia.Shared.Services.Interfaces
{
    public interface IMessageCenter
    {
        void OpenMessageCenter();
    }
}
