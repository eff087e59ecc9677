/*
 * A page in the add-patient flow where the user enters the verification PIN sent to the patient's
 * primary phone. Every action works on the shared LANREROAddPatientModel passed to the
 * constructor. Verify writes the PIN into that model and hands it to AccountController, then
 * switches to whatever page the controller returns. Back and resend both pass this page's ID to
 * the same controller call. Help opens an alert built in code.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Extensions;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using AC = TorvaNia.Shared.Controllers.AccountController;

namespace TorvaNia.Shared.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VerifyPatientPin : BasePage
{
    public LANREROAddPatientModel Data { get; set; }

    /// <summary>
    /// Tells AC.BackBtnAddPatientClicked which add-patient step the request comes from, so it can
    /// pick the step to go to.
    /// </summary>
    private AddPatientPages PageID = AddPatientPages.EnterVerification;

    public VerifyPatientPin(LANREROAddPatientModel data)
    {
        // Data must not be null, since OnPageRefreshed reads Data.PatientInfo.primaryPhone.
        Data = data;

        InitializeComponent();
    }

    //Controls back arrow on base page
    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            await AC.BackBtnAddPatientClicked(PageID, Data);
        });

        return true;
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        // Bindings in the page content resolve against this page, so they can reach Data and the
        // other public members.
        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("VerificationCode_Title");
        // The formatted primary phone replaces the {0} placeholder in the localized message.
        UserContactInfoLabel.Text = string.Format(AppText.Get("VerificationCode_JustSent"), SafeConvert.FormatPhoneNumber(Data.PatientInfo.primaryPhone));
    }

    async void OnVerifyPatientClicked(object sender, EventArgs e)
    {
        // A null or empty PIN shows the error and returns before the controller is called; nothing
        // here hides the error box again.
        if (string.IsNullOrEmpty(Pin.Pin))
        {
            ErrorBox.Text = AppText.Get("Required_Pin");
            ErrorBox.IsVisible = true;
            return;
        }

        await ShowActivityIndicator(async () =>
        {
            // The flag and the PIN are written into the shared model before AddPatientControl
            // runs, so the controller sees them.
            Data.IsVerificationEntered = true;
            Data.VerificationInfo.vcPIN = Pin.Pin;

            NavController.SwitchPage(await AccountController.AddPatientControl(Data));
        }, null, true);
    }

    async void OnResendCodeClicked(object sender, EventArgs e)
    {
        await ShowActivityIndicator(async () =>
        {
            // Resend makes the same controller call as the back arrow, with this page's ID.
            await AC.BackBtnAddPatientClicked(PageID, Data);
        });
    }

    async void OnNeedHelpClicked(object sender, EventArgs e)
    {
        View helpView = BuildHelpView();

        // The help view goes into the alert, aligned to the start, with a "Close" button.
        await ShowAlertAsync(AppText.Get("VerifyPatientHelp_Title"), helpView, "Close", LayoutAlignment.Start);
    }

    private View BuildHelpView()
    {
        var stackLayout = new StackLayout()
        {
            Spacing = 10
        };

        stackLayout.Children.Add(new Label()
        {
            Text = AppText.Get("VerifyPatientHelp_ChangeNumberQuestion"),
            Style = (Style)Application.Current.Resources["HeaderLabel3Style"],
        });
        stackLayout.Children.Add(new Label()
        {
            Text = AppText.Get("VerifyPatientHelp_ChangeNumberInstruction"),
            Style = (Style)Application.Current.Resources["BodyLabelStyle"]
        });

        stackLayout.Children.Add(new Label()
        {
            Text = AppText.Get("VerifyPatientHelp_NeedHelpQuestion"),
            Style = (Style)Application.Current.Resources["HeaderLabel3Style"],
        });
        // The number shown comes from supportNumberRaw formatted by ToPhoneNumber, but a tap dials
        // supportNumber.
        stackLayout.Children.Add(new Label()
        {
            FormattedText = new FormattedString()
            {
                Spans =
                {
                    new Span
                    {
                        Text = AppText.Get("VerifyPatientHelp_ContactSupport")
                    },
                    new Span
                    {
                        Text = " "
                    },
                    new Span
                    {
                        Style = (Style)Application.Current.Resources["ActionLabelStyle"],
                        Text = HomeController.CompanyInfo.supportNumberRaw.ToPhoneNumber(),
                        GestureRecognizers =
                        {
                            new TapGestureRecognizer
                            {
                                Command = new Command(()=> MiscUtils.MakePhoneCall(HomeController.CompanyInfo.supportNumber))
                            }
                        }
                    }
                }
            },
            Style = (Style)Application.Current.Resources["BodyLabelStyle"]
        });
        // The prompt text comes straight from CompanyInfo, not from the localized strings.
        stackLayout.Children.Add(new Label()
        {
            Text = HomeController.CompanyInfo.supportNumberPrompt,
            Style = (Style)Application.Current.Resources["BodyLabelStyle"]
        });

        return stackLayout;
    }

    async void OnVerifyLaterClicked(object sender, EventArgs e)
    {
        await ShowActivityIndicator(async () =>
        {
            // Skips verification: the page returned by Validate(false) replaces this one, with
            // false as SwitchPage's second argument.
            NavController.SwitchPage(await AccountController.Validate(false), false);
        });
    }
}
