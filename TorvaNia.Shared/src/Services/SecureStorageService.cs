/*
 * Each member passes its arguments straight to SecureStorage.Default and returns that call's
 * result unchanged, with no caching or key checks. Missing keys and platform failures therefore
 * behave exactly as they do in the MAUI store.
 */
using TorvaNia.Shared.Services.Interfaces;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// ISecureStorageService over the device's secure storage (MAUI SecureStorage).
    /// </summary>
    public class SecureStorageService : ISecureStorageService
    {
        public Task SetAsync(string key, string value)
        {
            return SecureStorage.Default.SetAsync(key, value);
        }

        public Task<string> GetAsync(string key)
        {
            return SecureStorage.Default.GetAsync(key);
        }

        public bool Remove(string key)
        {
            return SecureStorage.Default.Remove(key);
        }

        public void RemoveAll()
        {
            SecureStorage.Default.RemoveAll();
        }
    }
}
