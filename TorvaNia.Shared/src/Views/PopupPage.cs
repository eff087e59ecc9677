/*
 * A modal page showing one centred text above an OK button, which pops the top modal page without
 * animation.
 */
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

/// <summary>
/// A modal page with one text and a close button, which pops it.
/// </summary>
public class PopupPage : ContentPage
{
    private readonly Label textLabel;

    public PopupPage()
    {
        textLabel = new Label { HorizontalTextAlignment = TextAlignment.Center }.WithStyle("BodyLabelStyle");

        var closeButton = new Button { Text = i18n.AppText.Get("Btn_OK") };
        closeButton.Clicked += async (_, _) => await Navigation.PopModalAsync(false);

        Content = new VerticalStackLayout
        {
            Padding = new Thickness(30),
            Spacing = 20,
            VerticalOptions = LayoutOptions.Center,
            Children = { textLabel, closeButton },
        };
    }

    /// <summary>
    /// Passes straight through to the label, so the text can be set before or after the page is
    /// shown.
    /// </summary>
    public string Text
    {
        get => textLabel.Text;
        set => textLabel.Text = value;
    }
}
