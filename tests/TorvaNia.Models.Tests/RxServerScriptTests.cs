using System;
using System.Linq;
using System.Threading.Tasks;
using RxServer;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.ContactModels;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.Base.Models.StoreModels;
using TorvaNia.Common.Models;
using TorvaNia.RxWebApi.Api;
using Xunit;

namespace TorvaNia.Models.Tests;

/// <summary>
/// A scripted run of the REST client against the pharmacy server stand-in, started in-process on a
/// free loopback port: sign in, read a profile, validate and submit a refill, read the new status.
/// </summary>
[Collection("WebApi URLs")]
public class RxServerScriptTests
{
    private static WebApi ClientFor(string baseUrl)
    {
        WebApi.ProductionUrl = WebApi.StagingUrl = WebApi.DebugUrl = baseUrl;
        WebApi.ProductionLevel = ApiProductionLevel.Debug;
        return new WebApi();
    }

    [Fact]
    public async Task SignedInUser_RefillsAPrescription_AndItsStatusChanges()
    {
        await using var server = await RxServerApp.StartAsync("http://127.0.0.1:0");
        using var api = ClientFor(RxServerApp.BaseUrlOf(server));

        var login = await api.Account.LANREROLoginToUserAccount(new LANREROSubmitLoginInfo { vcUserName = "anna.l", vcPassword = "Spring2024!" });
        Assert.True(login.success && !login.error, login.errorMessage);
        Assert.Equal(2L, login.data.Settings["patientcount"]);

        var patients = await api.Patient.GetPatientsForUser(login.data);
        var anna = patients.data.Single(p => p.vcFirstName == "Anna");
        var who = new AccountPatientInfo { idUserToken = login.data.idUserToken, idPatientToken = anna.idPatientToken, idSessionToken = login.data.idSessionToken };

        var before = (await api.Patient.GetPatientProfile(who)).data.PatientProfile.Single(p => p.rxNum == "1000101");
        Assert.Equal(1, before.isRefillable);

        var contact = await api.Contact.SubmitRefillContactInfo(new ContactInfo { nvcFirstName = anna.vcFirstName, nvcLastName = anna.vcLastName });
        var contactId = Guid.Parse(contact.data);

        var validate = new ValidateRefillSubmit { idPatientToken = anna.idPatientToken, iSourceStoreID = before.iStoreID, iTargetStoreID = before.iStoreID };
        validate.RxNumbers.Add(new RxSetInfo { vcRefillNumber = "1000101" });
        validate.RxNumbers.Add(new RxSetInfo { vcRefillNumber = "1000104" });
        var validated = (await api.Refill.LANREROValidateRefill(validate, contactId)).data;
        Assert.True(validated.iBatchID > 0);
        Assert.Equal(new int?[] { 1, 0 }, validated.RxSet.Select(r => r.iIsRefillable));

        var pickup = (await api.Store.GetStorePickupTimes(new StorePickupInfo { iStoreID = before.iStoreID })).data.PickupTimes[1];
        var submitted = await api.Refill.SubmitRefill(new SubmitRefillInfo { iBatchID = validated.iBatchID, RxNumbers = validated.RxSet, dtRefillDate = pickup }, contactId);
        Assert.True(submitted.success, submitted.errorMessage);
        Assert.Equal(pickup, submitted.data.Settings.Single(s => s.vcKeyName == "PickupTime").dtDateValue);

        var after = (await api.Patient.GetPatientProfile(who)).data.PatientProfile.Single(p => p.rxNum == "1000101");
        Assert.Equal((0, 1, "2"), (after.isRefillable, after.isInProgress, after.refillsRemaining));
        Assert.Equal(pickup, after.lastFillPromiseTime);
    }
}
