/*
 * Shows one text entry for each security question the caller supplies, then checks the answers and
 * joins them into a single string. The constructor stores the questions, and each page refresh
 * rebuilds the entries from them. The Next button runs validation, and it only continues when
 * every question has an answer. Cancel returns to the login page.
 */
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class AnswerSecurityQuestions : BasePage
{
    private List<LANREROSecurityQuestion> questions;

    /// <summary>
    /// The question list must be set before the page refreshes, because the entries are built from
    /// it in list order.
    /// </summary>
    public AnswerSecurityQuestions(List<LANREROSecurityQuestion> questions)
	{
        this.questions = questions;

        InitializeComponent();
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("CreateAccount_SecurityQuestions");

        LoadSecurityQuestions();

        LoadBottomButtons(new TabbedButtonsModel { Button1Text = AppText.Get("Btn_Cancel"), Button2Text = AppText.Get("Btn_Next"), TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = new Action(async () => { await OnCancelClicked(); }),
            RightButtonClicked = new Action(async () => { await OnNextClicked(); })
        }, true);
    }

    private void LoadSecurityQuestions()
    {
        // Clearing first keeps a refresh from adding a second set of entries, but any answers
        // already typed are dropped too.
        QuestionsLayout.Children.Clear();

        foreach (LANREROSecurityQuestion q in questions)
        {
            // The question ID is kept in AdditionalValue so each answer can be matched back to its
            // question.
            MaterialEntry entry = new MaterialEntry { Placeholder = q.vcQuestion, AdditionalValue = q.vcQuestionID };

            QuestionsLayout.Children.Add(entry);
        }
    }

    /// <summary>
    /// Builds "id:answer" pairs joined by commas, so IDs 3 and 7 answered "Rex" and "Oslo" give
    /// "3:Rex,7:Oslo". A blank answer is flagged on its entry, left out of the string and makes the
    /// result false. The loop keeps going so that every blank entry is marked.
    /// </summary>
    private bool GetQuestionsResponses(out string responses)
    {
        bool valid = true;
        responses = "";

        List<string> responseArray = new();

        foreach (IView child in QuestionsLayout.Children)
        {
            if (child is MaterialEntry entry)
            {
                // Clears the previous error so an entry that has since been filled in no longer
                // shows it.
                entry.OptionalText = null;
                entry.IsErrored = false;

                if (String.IsNullOrWhiteSpace(entry.Text))
                {
                    entry.OptionalText = AppResources.Get("Account_MissingSecurityAnswer");
                    entry.IsErrored = true;
                    valid = false;
                }
                else
                {
                    responseArray.Add($"{entry.AdditionalValue}:{ entry.Text}");
                }
            }
        }

        responses = string.Join(',', responseArray);

        return valid;
    }

    private async Task OnNextClicked()
    {
        // Continues only when every entry has a non-blank answer.
        if (GetQuestionsResponses(out string responses))
        {
            await ShowActivityIndicator(async () =>
            {
                await Task.Delay(1500);
            }, null, true);
        }
    }

    private async Task OnCancelClicked()
    {
        NavController.SwitchPage(new AccountLoginNew(), false, 1);
    }

    private void OnForgotQuestionsClicked(object sender, EventArgs e)
    {
        NavController.SwitchPage(new ResetSecurityQuestions(), true, 1);
    }
}
