/*
 * Declares string key-value secure storage: asynchronous set and get, and synchronous removal of
 * one key or of all keys.
 */
using System.Threading.Tasks;

namespace TorvaNia.Shared.Services.Interfaces
{
    public interface ISecureStorageService
    {
        Task SetAsync(string key, string value);
        Task<string> GetAsync(string key);
        bool Remove(string key);
        void RemoveAll();
    }
}
