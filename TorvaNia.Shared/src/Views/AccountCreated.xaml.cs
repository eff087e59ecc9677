/*
 * Shows the confirmation page after an account is created and moves the user on to adding a
 * patient. The title and header come from one of two resource-key pairs, picked by IsWalletLinked.
 * When the add-patient button is pressed and no wallet is linked, it first logs in with the new
 * email and password. It then stores the returned user info and registers the user with analytics
 * and push. Both paths then switch to the add-patient page, filled in from the same
 * CreateAccountModel.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services.Diagnostics;
using System;

namespace TorvaNia.Shared.Views;

public partial class AccountCreated : BasePage
{
    public bool IsWalletLinked;
    public CreateAccountModel Data;

    public AccountCreated(CreateAccountModel data, bool isLinked)
	{
        Data = data;
        IsWalletLinked = isLinked;
        InitializeComponent();
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        Content.BindingContext = this;

        // The text is set on each refresh, so it always follows the current IsWalletLinked value.
        if (IsWalletLinked)
        {
            TitleBar.TitleBarText = AppResources.Get("CreateAccount_AccountCreatedAndLinked");
            AccountCreatedLabel.Text = AppResources.Get("CreateAccount_AccountCreatedAndLinkedHeader");
        }
        else
        {
            TitleBar.TitleBarText = AppResources.Get("CreateAccount_AccountCreated");
            AccountCreatedLabel.Text = AppResources.Get("CreateAccount_AccountCreatedHeader");
        }
    }

    async void OnAddPatientClicked(object sender, EventArgs e)
    {        
        Analytics.LogInfo("Button_Login", "Post Account Created");

        await ShowActivityIndicator(async () =>
        {

            // With a linked wallet, no login is done here.
            if (!IsWalletLinked)
            {
                var loginResponse = await AccountController.LoginToUserAccount(Data.Email, Data.Password, LoginType.Email,
                                                                         LoginAction.NewRxHasWallet);
                // Either an error flag or missing data stops the flow, and the response's
                // errorMessage becomes the alert text.
                if (loginResponse.error || loginResponse.data == null)
                    throw new UserException(AppResources.Get("AccountLogin_AlertTitle"), loginResponse.errorMessage);
                AccountController.UserInfo = loginResponse.data;
                // UserName is overwritten with the username typed at creation, replacing whatever
                // the login response held.
                AccountController.UserInfo.UserName = Data.Username;

                // These calls read UserID and UserInfo, so they must run after the assignment
                // above.
                Services.Diagnostics.Analytics.SetUserInfo(AccountController.UserID.ToString());
                PushHandler.SetUser(AccountController.UserInfo.UserName);
            }

            // Only the password, first name and last name carry over into the new patient model.
            NavController.SwitchPage(AccountController.ShowAddPatientNew(new LANREROAddPatientModel()
            {
                Password = Data.Password,
                FirstName = Data.FirstName,
                LastName = Data.LastName
            }, false), true, 1);
        });
    }
}
