/*
 * Builds the pages of the settings flow. GetNextPage and every menu button go through ShowPage,
 * which maps a SettingsPages value to a page: web views for the privacy and terms URLs from
 * HomeController.CompanyInfo, the SMS link form, a debug page of version, API and account values,
 * or the main menu. Menu entries are buttons that call ShowPage again for their target only when
 * tapped, so each page is built from the state at that moment. BackBtnClicked sends the main page
 * home and pops any other page off the navigation stack.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.RxWebApi.Interface;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// The settings flow: its main page, the privacy policy and terms of use, the SMS link, the
    /// debug screen and account deletion, and its back step.
    /// </summary>
    public class SettingsController : IAppProcessController
    {
        /// <summary>
        /// Looked up through ServiceHelper on each access; nothing is held in a field.
        /// </summary>
        private static IWebApi WebApi => ServiceHelper.GetService<IWebApi>();

        /// <summary>
        /// The flow always opens on the main menu; the process argument is not read.
        /// </summary>
        public Task<Page> GetNextPage(AppProcess process)
            => Task.FromResult(ShowPage(SettingsPages.SettingsMain));

        /// <summary>
        /// The page of one settings step.
        /// </summary>
        public static Page ShowPage(SettingsPages page)
        {
            // Read once up front, though only the policy, terms and debug cases use it.
            var company = HomeController.CompanyInfo;
            // Any value without its own case, SettingsMain included, falls to the default branch
            // and builds the main menu.
            switch (page)
            {
                case SettingsPages.PrivacyPolicy:
                    return new WebViewPage(AppResources.Get("HomeMenu_Privacy"), company.nvcPrivacyPolicyURL);

                case SettingsPages.TermsOfUse:
                    return new WebViewPage(AppResources.Get("Settings_TermsOfUse"), company.nvcTermsOfServiceURL);

                case SettingsPages.SMSLink:
                    return ShowSMSLink();

                case SettingsPages.DebugScreen:
                    // The label texts are built once, so the debug page shows a snapshot and does
                    // not update while it stays open.
                    return new SettingsPage(page, AppResources.Get("Settings_DebugScreen"), new VerticalStackLayout
                    {
                        Padding = 20,
                        Spacing = 10,
                        Children =
                        {
                            new Label { Text = $"{AppResources.Get("DisplayName")} {AppInfo.Current.VersionString} ({AppInfo.Current.BuildString})" },
                            new Label { Text = $"{company.nvcName} ({company.vcBrandCode})" },
                            new Label { Text = $"API: {RxWebApi.Api.WebApi.ProductionLevel} {RxWebApi.Api.WebApi.DebugUrl}" },
                            new Label { Text = $"User: {AccountController.UserInfo?.UserName ?? "-"}" },
                            new Label { Text = $"Contact: {SessionSettings.ContactId ?? "-"}" },
                        }
                    });

                default:
                    var list = new VerticalStackLayout { Padding = 20, Spacing = 10 };
                    AddEntry(list, AppResources.Get("HomeMenu_Privacy"), SettingsPages.PrivacyPolicy);
                    AddEntry(list, AppResources.Get("Settings_TermsOfUse"), SettingsPages.TermsOfUse);
                    // The SMS link and account deletion need an account, so they are listed only
                    // when logged in; the login state is read when the menu is built, not when a
                    // button is tapped.
                    if (AccountController.IsLoggedIn)
                    {
                        AddEntry(list, AppResources.Get("Settings_SMSLink"), SettingsPages.SMSLink);
                        var deleteAccount = new Button { Text = AppResources.Get("Settings_DeleteAccount_AlertTitle") };
                        // Account deletion opens its own DeleteAccount page rather than going
                        // through ShowPage, so it has no SettingsPages value.
                        deleteAccount.Clicked += (sender, e) => NavController.SwitchPage(new DeleteAccount());
                        list.Children.Add(deleteAccount);
                    }

                    AddEntry(list, AppResources.Get("Settings_DebugScreen"), SettingsPages.DebugScreen);
                    // Tagging the page SettingsMain is what makes BackBtnClicked send the user
                    // home from it.
                    return new SettingsPage(SettingsPages.SettingsMain, AppResources.Get("HomeMenu_Settings"), list);
            }
        }

        /// <summary>
        /// Adds a button that builds its target page through ShowPage only when tapped and then
        /// switches to it.
        /// </summary>
        private static void AddEntry(Layout list, string text, SettingsPages page)
        {
            var entry = new Button { Text = text };
            entry.Clicked += (sender, e) => NavController.SwitchPage(ShowPage(page));
            list.Children.Add(entry);
        }

        /// <summary>
        /// Texts the patient a link that sets up prescription text alerts, to the number entered
        /// (the patient's own number when left empty).
        /// </summary>
        private static Page ShowSMSLink()
        {
            // The entry and page are created before the click handler so the handler can read the
            // typed number and show its alert on this same page.
            var phone = new Entry { Placeholder = AppResources.Get("Label_Phone"), Keyboard = Keyboard.Telephone, AutomationId = "SMSLinkPhone" };
            var send = new Button { Text = AppResources.Get("Settings_SMSLink_Send") };
            var page = new SettingsPage(SettingsPages.SMSLink, AppResources.Get("Settings_SMSLink"), new VerticalStackLayout
            {
                Padding = 20,
                Spacing = 10,
                Children = { new Label { Text = AppResources.Get("Settings_SMSLink_Instruction") }, phone, send }
            });

            send.Clicked += async (sender, e) => await page.ShowActivityIndicator(async () =>
            {
                // The link is tied to the account's patient; without one nothing is sent.
                var patient = await RefillController.GetAccountPatient();
                if (patient == null)
                {
                    throw new UserException(AppResources.Get("Settings_SMSLink"), AppResources.Get("Settings_SMSLink_NoPatient"));
                }

                // An entry never typed into can have null Text, so it is replaced by an empty
                // string before cleaning.
                var response = await WebApi.Account.PDXSMSLinkSetupRequest(new SMSLinkInfo
                {
                    idUserToken = AccountController.UserID,
                    idPatientToken = patient.idPatientToken,
                    vcPhoneNumber = Validator.Instance.PhoneNumber.Clean(phone.Text ?? string.Empty)
                });
                // Either a set error flag or a false success counts as a failure, and the server's
                // message is shown.
                if (response.error || !response.success)
                {
                    throw new UserException(AppResources.Get("Settings_SMSLink"), response.errorMessage);
                }

                // Confirmation comes first, then BackBtnClicked with SMSLink pops this page.
                await page.ShowAlertAsync(AppResources.Get("Settings_SMSLink"), AppResources.Get("Settings_SMSLink_Sent"));
                await BackBtnClicked(SettingsPages.SMSLink);
            });

            return page;
        }

        /// <summary>
        /// Back from the settings main page goes home; back from a settings sub-page returns to
        /// the page that opened it.
        /// </summary>
        public static Task BackBtnClicked(SettingsPages page)
        {
            // Only the main page goes home; every other SettingsPages value pops one page.
            if (page == SettingsPages.SettingsMain)
            {
                NavController.GoHome();
            }
            else
            {
                NavController.PopPage();
            }

            return Task.CompletedTask;
        }
    }
}
