/*
 * Groups the per-area API clients behind one entry point, plus an UpdateUrls operation.
 */
namespace TorvaNia.RxWebApi.Interface
{
    public interface IWebApi
    {
        IAccount Account { get; }
        ICompany Company { get; }
        IContact Contact { get; }
        IDownload Download { get; }
        IPatient Patient { get; }
        IRefill Refill { get; }
        IStore Store { get; }
        IPayments Payments { get; }

        void UpdateUrls();
    }
}
