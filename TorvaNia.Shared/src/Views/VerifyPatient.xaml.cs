/*
 * A page in the add-patient flow that lets the user choose how a verification PIN is sent to the
 * patient's phone. Each refresh binds the page to itself, fills in the title and the patient's
 * name and phone from Data, and rebuilds the contact buttons. Each contact button sets the channel
 * flag on Data.VerificationInfo and asks AccountController for a PIN. On success it marks Data and
 * switches to the page AccountController.AddPatientControl returns. On failure it shows the
 * server's message in ErrorBox and stays put. The back, verify-later and help actions go through
 * AccountController, NavController and an alert.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Extensions;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class VerifyPatient : BasePage
{
    // MARK: Class Properties
    public LANREROAddPatientModel Data { get; set; }

    /// <summary>
    /// Passed to AccountController.BackBtnAddPatientClicked so the back handling knows which step
    /// of the add-patient flow is being left.
    /// </summary>
    private AddPatientPages PageID = AddPatientPages.RequestVerification;

    // MARK: Initialization
    public VerifyPatient(LANREROAddPatientModel data)
	{
        Data = data;

        InitializeComponent();
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(
            async () =>
            {
                // The flag is set on the shared Data object before the controller receives it for
                // back navigation.
                Data.FromPatientProfile = true;
                await AccountController.BackBtnAddPatientClicked(PageID, Data);
            },
            showSpinner: false
        );

        // The result is true whatever the controller did inside the activity wrapper.
        return true;
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // The page itself becomes the binding context, so XAML bindings resolve against page
        // properties such as Data.
        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("VerifyPatient_Title");

        var validationPhone = SafeConvert.FormatPhoneNumber(Data.PatientInfo.primaryPhone);

        // The arguments fill placeholders {0}, {1} and {2} of the resource string in this order:
        // first name, last name, then the phone formatted above.
        UserContactInfoLabel.Text = string.Format(
            AppResources.Get("VerifyPatient_SendCodeUserInfo"),
            Data.PatientInfo.vcFirstName,
            Data.PatientInfo.vcLastName,
            validationPhone);

        SetupContactButtons();
    }

    private async void OnNeedHelpTapped(object sender, EventArgs e)
    {
        var helpView = BuildHelpView();

        await ShowAlertAsync(
                AppText.Get("VerifyPatientHelp_Title"), 
                helpView,
                "Close");
    }

    private View BuildHelpView()
    {
        var root = new StackLayout { Spacing = 10 };

        root.Children.Add(new Label
        {
            Text = AppText.Get("VerifyPatientHelp_ChangeNumberQuestion"),
            Style = (Style)Application.Current?.Resources["HeaderLabel3Style"]
        });

        root.Children.Add(new Label
        {
            Text = AppText.Get("VerifyPatientHelp_ChangeNumberInstruction"),
            Style = (Style)Application.Current?.Resources["BodyLabelStyle"]
        });

        root.Children.Add(new Label
        {
            Text = AppText.Get("VerifyPatientHelp_NeedHelpQuestion"),
            Style = (Style)Application.Current?.Resources["HeaderLabel3Style"]
        });

        root.Children.Add(new Label
        {
            Style = (Style)Application.Current?.Resources["BodyLabelStyle"],
            FormattedText = new FormattedString
            {
                Spans =
            {
                new Span { Text = AppText.Get("VerifyPatientHelp_ContactSupport") },
                new Span { Text = " " },
                new Span
                {
                    Style = (Style)Application.Current?.Resources["ActionLabelStyle"],
                    Text = HomeController.CompanyInfo.supportNumberRaw.ToPhoneNumber(),
                    GestureRecognizers =
                    {
                        new TapGestureRecognizer
                        {
                            // The span shows supportNumberRaw in phone format, but tapping dials
                            // supportNumber, a separate field.
                            Command = new Command(() => MiscUtils.MakePhoneCall(HomeController.CompanyInfo.supportNumber))
                        }
                    }
                }
            }
            }
        });

        root.Children.Add(new Label
        {
            Style = (Style)Application.Current?.Resources["BodyLabelStyle"],
            Text = HomeController.CompanyInfo.supportNumberPrompt
        });

        return root;
    }

    private async void OnVerifyLaterTapped(object sender, EventArgs args)
    {
        await ShowActivityIndicator(async () =>
        {
            // Validate(false) yields the page to switch to, and no spinner is shown while it runs.
            NavController.SwitchPage(await AccountController.Validate(false), false, 1);
        },
        showSpinner: false);
    }

    private void SetupContactButtons()
	{
        // Clearing first matters because this runs on every refresh, and repeated refreshes would
        // otherwise stack duplicate buttons.
        ButtonLayout.Children.Clear();

        var voiceBtn = new Button
        {
            Command = new Command(async () => await VerifyCall()),
            Text = TorvaNia.Shared.i18n.AppText.Get("VerifyPatient_VoiceBtn")
        };

        // Both flags must be true to offer texting. For example, isMobile true with isSMS false
        // leaves only the voice button, styled as ColorButton.
        if (Data.PatientInfo.isMobile && Data.PatientInfo.isSMS)
        {

            var textBtn = new Button
            {
                Command = new Command(async () => await VerifyText()),
                Text = TorvaNia.Shared.i18n.AppText.Get("VerifyPatient_TextBtn"),
                Style = (Style)Application.Current?.Resources["ColorButton"]
            };

            // When both buttons exist, the text button gets the ColorButton style and the voice
            // button the WhiteButtonBold style. The text button is added first, so it comes before
            // the voice button.
            voiceBtn.Style = (Style)Application.Current?.Resources["WhiteButtonBold"];

            ButtonLayout.Children.Add(textBtn);
        }
        else
        {
            voiceBtn.Style = (Style)Application.Current?.Resources["ColorButton"];
        }

        // The voice button is added in every case and is always the last child.
        ButtonLayout.Children.Add(voiceBtn);
    }

    private async Task VerifyText()
    {
        // Verify method: the request carries the channel the PIN is sent by.
        Data.VerificationInfo.optInToSMS = true;

        // The request carries VerificationInfo with the optInToSMS value set just above.
        var response = await AccountController.SendAuthenticationPIN(Data.VerificationInfo);

        if (!response.success)
        {
            // show errors
            ErrorBox.Text = response.errorMessage;
            ErrorBox.IsVisible = true;
            // Returning here skips navigation and leaves IsVerificationRequested as it was, so the
            // user can retry or switch channel.
            return;
        }

        // Set only after the PIN request succeeds, so a failed send leaves the step unfinished.
        Data.IsVerificationRequested = true;

        // AddPatientControl receives Data with IsVerificationRequested now true and returns the
        // next page, which is shown via NavController.
        NavController.SwitchPage(
            await AccountController.AddPatientControl(Data), 
            true, 
            1);
    }

    private async Task VerifyCall()
    {
        // The voice path sends false, so the server calls instead of texting.
        Data.VerificationInfo.optInToSMS = false;

        var response = await AccountController.SendAuthenticationPIN(Data.VerificationInfo);

        if (!response.success)
        {
            // show errors
            ErrorBox.Text = response.errorMessage;
            ErrorBox.IsVisible = true;
            // As in the text path, a failure keeps the page open with the error visible and
            // changes nothing else on Data.
            return;
        }

        Data.IsVerificationRequested = true;

        NavController.SwitchPage(
            await AccountController.AddPatientControl(Data),
            true,
            1);
    }
}
