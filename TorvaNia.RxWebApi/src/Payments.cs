/*
 * Wraps the payment endpoints. Most methods only serialize their model to JSON and post it through
 * SendPostAsync. Retrieving a wallet adds a step after the reply: successful data goes through
 * ParseMetaData, which turns its JSON metadata string into the Settings dictionary. A successful
 * reply without data is marked as an error with a user-facing message. Exceptions while parsing
 * are swallowed, so Settings may end up empty or partly filled.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.PaymentsModels;
using TorvaNia.RxWebApi.Api;
using TorvaNia.RxWebApi.Interface;

namespace TorvaNia.RxWebApi;

public class Payments : BaseApi, IPayments
{
    public Payments(string baseUrl, HttpClient httpClient) : base(baseUrl, httpClient)
    {
    }

    public void ParseMetaData(LANRERORetrieveWalletResponse response)
    {
		try
		{
			// Settings is reset before anything can fail, so blank, invalid or unmarked metadata
			// leaves an empty collection and never stale entries.
			response.Settings = [];
			// Blank metadata returns early instead of letting JObject.Parse throw.
			if (string.IsNullOrEmpty(response.metadata) || string.IsNullOrWhiteSpace(response.metadata)) return;

			JObject parsedMetadata = JObject.Parse(response.metadata);
			// Entries are copied only when this marker key is present, so valid metadata without
			// it still yields nothing.
			if (parsedMetadata.ContainsKey("blnPmtTypeMessage"))
			{
#pragma warning disable CS8602 // Dereference of a possibly null reference.
				// Every top-level property is copied with its key lowercased, so
				// {"blnPmtTypeMessage":true} is stored under blnpmttypemessage. Values are
				// converted with ToObject<object>().
				foreach (var item in parsedMetadata) response.Settings.Add(item.Key.ToLower(), item.Value.ToObject<object>());
#pragma warning restore CS8602 // Dereference of a possibly null reference.
			}
		}
		catch (Exception){
		} 
    }

    public async Task<ApiResponse<string>> LANREROCreateClientToken(LANREROGetWalletInfo info)
    {
        return await SendPostAsync<string>("Payments/LANREROCreateClientToken", JsonConvert.SerializeObject(info));                    
    }

    public async Task<ApiResponse<string>> LANREROAddNewPaymentMethod(LANREROPaymentMethodInfo info)
    {
        return await SendPostAsync<string>("Payments/LANREROAddNewPaymentMethod", JsonConvert.SerializeObject(info));
    }

    public async Task<ApiResponse<string>> LANREROSelectDefaultPaymentMethod(LANREROPaymentMethodInfo info)
    {
        return await SendPostAsync<string>("Payments/LANREROSelectDefaultPaymentMethod", JsonConvert.SerializeObject(info));
    }

    public async Task<ApiResponse<string>> LANRERODeletePaymentMethod(LANREROPaymentMethodInfo info)
    {
        return await SendPostAsync<string>("Payments/LANRERODeletePaymentMethod", JsonConvert.SerializeObject(info));
    }

    public async Task<ApiResponse<LANRERORetrieveWalletResponse>> LANRERORetrieveWallet(LANREROGetWalletInfo info)
    {
        ApiResponse<LANRERORetrieveWalletResponse> result = await SendPostAsync<LANRERORetrieveWalletResponse>("Payments/LANRERORetrieveWallet", JsonConvert.SerializeObject(info));
		if (result.success)
		{
			// A successful reply with null data cannot be parsed, so it is treated as a failure
			// below.
			if(result.data != null)
			{
				ParseMetaData(result.data);
			}
			else
			{
				// Only error and errorMessage are set here, and success keeps its value.
				result.error = true;
				result.errorMessage = "Unable to obtain wallet information. Please try again later.";
			}
		}
		return result;
    }

    public async Task<ApiResponse<List<PatientProfile>>> LANREROGetPaymentReadyRXs(LANREROGetPaymentReadyRXsInfo info)
    {
		return await SendPostAsync<List<PatientProfile>>("Payments/LANREROGetPaymentReadyRXs", JsonConvert.SerializeObject(info));
    }

    public async Task<ApiResponse<string>> LANREROPaymentService(LANREROPaymentServiceInfo info)
    {
        return await SendPostAsync<string>("Payments/LANREROPaymentService", JsonConvert.SerializeObject(info));
    }
}
