/*
 * Declares a payment contract: initialization from a client token, asynchronous card tokenization,
 * and read-only CanPay and DeviceData properties.
 */
using System.Threading.Tasks;
using TorvaNia.Base.Models;

namespace TorvaNia.Shared.Services.Interfaces
{
    public interface IPayService
    {
		bool CanPay { get; }
        string DeviceData { get; }
        void Initialize(string clientToken);
        Task<TokenizeCardResult> TokenizeCardAsync(TokenizeCardRequest request);
    }
}
