/*
 * Shows one text entry per security question during account creation or upgrade, collects the
 * answers and passes them to the account controller. Each refresh rebuilds the entries from
 * Questions, so any typed answers are cleared. The right-hand button checks the answers, joins
 * them into Data and lets the controller return the next page. The upgrade flag, fixed at
 * construction, selects the page ID, the back action and which controller call is made.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;
using Microsoft.Maui.Controls.Xaml;

namespace TorvaNia.Shared.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SecurityQuestions : BasePage
{
    #region Variables

    /// <summary>
    /// Filled by LoadSecurityQuestions and read by OnRightButtonClicked, so it stays null until the
    /// page has been refreshed at least once.
    /// </summary>
    List<MaterialEntry> securityQuestionEntries;

    public CreateAccountModel Data;

    public List<LANREROSecurityQuestion> Questions;

    public bool IsUpgrade;

    /// <summary>
    /// Passed to the controller's back handlers so they know which step the user is leaving.
    /// </summary>
    CreateAccountPages PageID = CreateAccountPages.CreateAccountQuestions;

    #endregion

    #region Constructor

    public SecurityQuestions(CreateAccountModel data, List<LANREROSecurityQuestion> questions, bool isUpgrade)
    {
        Data = data;

        Questions = questions;

        IsUpgrade = isUpgrade;

        if (IsUpgrade)
        {
            PageID = CreateAccountPages.UpgradeQuestions;
        }

        InitializeComponent();
    }
    #endregion

    #region Overrides

    protected override async Task<bool> OnBackActionAsync()
	{
		await ShowActivityIndicator(async () =>
		{
            if (IsUpgrade)
            {
                await AccountController.BackBtnUpgradeAccountClicked(PageID, Data);
            }
            else
            {
                await AccountController.BackBtnCreateAccountClicked(PageID, Data);
            }
        }, null, false);

		return true;
	}

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("CreateAccount_SecurityQuestions");

        LoadSecurityQuestions();

        LoadBottomButtons(new TabbedButtonsModel()
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = IsUpgrade ? AppText.Get("Btn_FinishUpgrade") : AppText.Get("Btn_CreateAccount"),
            TopBarColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () =>
            {
                await OnCancelClicked();
            },
            RightButtonClicked = async () =>
            {
                await OnRightButtonClicked();
            }
        }, true);
    }

    #endregion

    #region Methods

    void LoadSecurityQuestions()
    {
        // Clearing first keeps the layout and the entry list matched one to one when the page is
        // refreshed again.
        QuestionsLayout.Children.Clear();
        securityQuestionEntries = new List<MaterialEntry>();
        foreach (LANREROSecurityQuestion question in Questions)
        {
            // The question ID rides along in AdditionalValue so each answer can later be keyed to
            // its question.
            MaterialEntry securityQuestion = new MaterialEntry { Placeholder = question.vcQuestion, AdditionalValue = question.vcQuestionID };
            securityQuestionEntries.Add(securityQuestion);
            QuestionsLayout.Children.Add(securityQuestion);
        }
    }

    async Task OnCancelClicked()
    {
        // Navigation back to the login page happens only when the user confirms the abandon
        // dialog.
        if (await ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishAccountSetup"), AppText.Get("AbandonWarning_YesLeave"), AppText.Get("AbandonWarning_Nevermind"), TextAlignment.Center))
        {
            NavController.SwitchPage(new AccountLoginNew(), false);
        }
    }

    async Task OnRightButtonClicked()
    {
        string securityQuestions = string.Empty;
        // Checking stops at the first blank answer and flags only that entry, so entries after it
        // are neither checked nor reset on this pass.
        foreach (MaterialEntry securityQuestion in securityQuestionEntries)
        {
            securityQuestion.OptionalText = null;
            securityQuestion.IsErrored = false;
            if (string.IsNullOrWhiteSpace(securityQuestion.Text))
            {
                securityQuestion.OptionalText = AppResources.Get("Account_MissingSecurityAnswer");
                securityQuestion.IsErrored = true;
                return;
            }

            // Example: IDs 3 and 7 answered "Rex" and "Paris" build "3:Rex,7:Paris,".
            securityQuestions += (securityQuestion.AdditionalValue + ":" + securityQuestion.Text + ",");
        }

        await ShowActivityIndicator(async () =>
        {
            // Dropping the last character removes the trailing comma, giving "3:Rex,7:Paris". This
            // requires at least one question.
            Data.SecurityQuestions = securityQuestions.Substring(0, securityQuestions.Length - 1);
            Data.IsAnsweredQuestions = true;

			if (IsUpgrade)
			{
                Data.IsUpgradeAnsweredQuestions = true;
                // The controller returns the next page to show, and the app switches to it.
                NavController.SwitchPage(await AccountController.UpgradeAccountControl(Data), true);
            }
			else
			{
                Data.IsAnsweredQuestions = true;
                NavController.SwitchPage(await AccountController.CreateAccountControl(Data), true);
            }
        }, null, true);
    }

    #endregion
}
