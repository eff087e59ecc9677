/*
 * Confirms a finished account upgrade and, when the user continues, logs them in with the
 * credentials held in Data, then switches to the page that validation returns. Each refresh fills
 * in the title, the email and a button label chosen by the current process. The button handler
 * runs the login inside an activity indicator and stores the returned user info before setting up
 * analytics and push.
 */
using System;
using CommunityToolkit.Maui.Behaviors;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services.Diagnostics;
using Microsoft.Maui.Controls.Xaml;
namespace TorvaNia.Shared.Views
{
    public partial class UpgradeComplete : BasePage
	{
        /// <summary>
        /// Read by both the refresh and the click handler, so it must not be null by then.
        /// </summary>
        public CreateAccountModel Data;

        public UpgradeComplete(CreateAccountModel data)
        {
            this.Data = data;
            InitializeComponent();
        }

        protected override void OnPageRefreshed()
        {
            base.OnPageRefreshed();
            Content.BindingContext = this;
            TitleBar.TitleBarText = AppResources.Get("UpgradeComplete_Title");
            EmailLabel.Text = Data.Email;
            // Any process title other than this one gets the account-history label.
            if(NavController.CurrentProcess.Title == "VaccineHistory")
                ContinueToButton.Text = string.Format(AppText.Get("PatientAdded_ContinueTo"), "Vaccine History");
            else
                ContinueToButton.Text = string.Format(AppText.Get("PatientAdded_ContinueTo"), "Rx Account & History");
            LinkPasswordLabel.IsVisible = true;
        }

        private async void OnContinueToClicked(object sender, EventArgs e)
        {
                Analytics.LogInfo("Button_Login", "Post Account Upgraded");

                await ShowActivityIndicator(async () => 
                {
                     var loginResponse = await AccountController.LoginToUserAccount(Data.Email, Data.Password, LoginType.Email, LoginAction.NewRxHasWallet);
                     // Throwing here stops the steps below, so no user info is stored and no page
                     // switch happens.
                     if (loginResponse.error || loginResponse.data == null)
                         throw new UserException(AppResources.Get("AccountLogin_AlertTitle"), loginResponse.errorMessage);
                     AccountController.UserInfo = loginResponse.data;
                    // The username from Data replaces the one in the login response, and push
                    // registration then uses it.
                    AccountController.UserInfo.UserName = Data.Username;
                    
                    Analytics.SetUserInfo(AccountController.UserID.ToString());
                    PushHandler.SetUser(AccountController.UserInfo.UserName);

                    NavController.SwitchPage(await AccountController.Validate(false), true, AppTrayItem.Home);
                }, null, true);

        }
    }
}
