using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// The app's alert: an overlay over the page with a title, a message (any view) and one button.
/// Set shows it; the button hides it and completes WaitAnswer with true. Used in place of the
/// platform alert, so it works wherever the page's views do.
/// </summary>
public class AlertView : ContentView
{
    private readonly Label titleLabel;
    private readonly ContentView messageHost;
    private readonly Button okButton;
    private TaskCompletionSource<bool> answer;

    public AlertView()
    {
        titleLabel = new Label { HorizontalTextAlignment = TextAlignment.Center, FontAttributes = FontAttributes.Bold, FontSize = 18 }.WithStyle("HeaderLabel3Style");
        messageHost = new ContentView();
        okButton = new Button { AutomationId = "AlertOk" }.WithStyle("ColorButton");
        okButton.Clicked += (s, e) => Answer(true);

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
                    Content = new VerticalStackLayout { Spacing = 15, Children = { titleLabel, messageHost, okButton } }
                }
            }
        };
    }

    /// <summary>
    /// Hides the alert and empties it; an answer still awaited is given as false.
    /// </summary>
    public void Reset()
    {
        Answer(false);
        titleLabel.Text = null;
        messageHost.Content = null;
    }

    public void Set(string title, View message, string okBtnTitle = null)
    {
        answer = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        titleLabel.Text = title;
        titleLabel.IsVisible = !string.IsNullOrEmpty(title);
        messageHost.Content = message;
        okButton.Text = okBtnTitle ?? AppResources.Get("Btn_OK");
        IsVisible = true;
    }

    public void Set(string title, string message, string okBtnTitle = null)
    {
        Set(title, new Label { Text = message, HorizontalTextAlignment = TextAlignment.Center }.WithStyle("DialogMessageStyle"), okBtnTitle);
    }

    /// <summary>
    /// True once the user taps the button; false when the alert was reset first (or never set).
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
