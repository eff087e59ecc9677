using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// The app's yes/no question: an overlay with a title, a message (any view) and two buttons.
/// Set shows it; either button hides it and completes WaitAnswer (yes true, no false).
/// </summary>
public class DialogView : ContentView
{
    private readonly Label titleLabel;
    private readonly ContentView messageHost;
    private readonly Button yesButton;
    private readonly Button noButton;
    private TaskCompletionSource<bool> answer;

    public DialogView()
    {
        titleLabel = new Label { HorizontalTextAlignment = TextAlignment.Center, FontAttributes = FontAttributes.Bold, FontSize = 18 }.WithStyle("HeaderLabel3Style");
        messageHost = new ContentView();
        yesButton = new Button { AutomationId = "DialogYes" }.WithStyle("ColorButton");
        noButton = new Button { AutomationId = "DialogNo" }.WithStyle("WhiteButton");
        yesButton.Clicked += (s, e) => Answer(true);
        noButton.Clicked += (s, e) => Answer(false);

        var buttons = new Grid { ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition() }, ColumnSpacing = 10 };
        buttons.Add(noButton, 0);
        buttons.Add(yesButton, 1);

        Content = new Grid
        {
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.5),
            Children =
            {
                new Border
                {
                    BackgroundColor = Colors.White,
                    Padding = 20,
                    Margin = 30,
                    VerticalOptions = LayoutOptions.Center,
                    Content = new VerticalStackLayout { Spacing = 15, Children = { titleLabel, messageHost, buttons } }
                }
            }
        };
    }

    /// <summary>
    /// Hides the dialog and empties it; an answer still awaited is given as false (no).
    /// </summary>
    public void Reset()
    {
        Answer(false);
        titleLabel.Text = null;
        messageHost.Content = null;
    }

    public void Set(string title, View message, string yesBtnTitle, string noBtnTitle)
    {
        answer = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        titleLabel.Text = title;
        titleLabel.IsVisible = !string.IsNullOrEmpty(title);
        messageHost.Content = message;
        yesButton.Text = yesBtnTitle ?? AppResources.Get("Btn_Yes");
        noButton.Text = noBtnTitle ?? AppResources.Get("Btn_No");
        IsVisible = true;
    }

    public void Set(string title, string message, string yesBtnTitle, string noBtnTitle)
    {
        Set(title, new Label { Text = message, HorizontalTextAlignment = TextAlignment.Center }.WithStyle("DialogMessageStyle"), yesBtnTitle, noBtnTitle);
    }

    /// <summary>
    /// True for yes, false for no or when the dialog was reset first (or never set).
    /// </summary>
    public Task<bool> WaitAnswer()
    {
        return answer?.Task ?? Task.FromResult(false);
    }

    private void Answer(bool value)
    {
        IsVisible = false;
        answer?.TrySetResult(value);
    }
}
