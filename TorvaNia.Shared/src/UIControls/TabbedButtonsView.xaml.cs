/*
 * Builds a two-tab button strip entirely in code, with the left tab selected at first.
 * LoadButtonsView lays out a two-column grid and has BuildTabButton nest each tab's icon and text
 * labels in a horizontal stack, inside a filling stack, inside a frame. All colors are looked up
 * in application resources by key. Tapping either tab swaps the on/off colors of both tabs, then
 * raises Button1Clicked or Button2Clicked. Until LoadButtonsView runs, the view shows only an
 * empty BoxView, and every control field below is still null.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.UIControls;

public partial class TabbedButtonsView : ContentView
{
    StackLayout ButtonLeft;
    StackLayout ButtonRight;

    Label ButtonLeftFontImage;
    Label ButtonRightFontImage;
    Label ButtonLeftText;
    Label ButtonRightText;

    Frame ButtonLeftFrame;
    Frame ButtonRightFrame;

    TabbedButtonsModel ButtonsInfo;

    #region Button Colors
    /// <summary>
    /// Resource keys for the selected ("On") and unselected ("Off") states. BuildTabButton rebuilds
    /// the same keys from the words "On" and "Off", so a rename must change both places.
    /// </summary>
    const string ON_COLOR_LABEL = "TabButtonLabelOnColor";
    const string OFF_COLOR_LABEL = "TabButtonLabelOffColor";
    const string ON_COLOR = "TabButtonOnColor";
    const string OFF_COLOR = "TabButtonOffColor";
    #endregion

    /// <summary>
    /// Stays 0 until LoadButtonsView sets it to the sum of the two grid row heights.
    /// </summary>
    public double ViewHeight { get; set; }

    public TabbedButtonsView()
    {
        // Placeholder content, replaced by the grid when LoadButtonsView runs.
        Content = new BoxView();
    }

    public void LoadButtonsView(TabbedButtonsModel buttonsInfo)
    {
        ButtonsInfo = buttonsInfo;
        // Each column gets half the screen width, rounded to even. A width of 375 gives 187.5,
        // which rounds to 188, so the two columns together take 376.
        double ButtonWidth = Math.Round(Screen.Width / 2);

        var tabContent = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = new GridLength( ButtonWidth, GridUnitType.Absolute) },
                new ColumnDefinition { Width = new GridLength( ButtonWidth, GridUnitType.Absolute) },
            },
            RowDefinitions =
            {
                new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) },
                new RowDefinition { Height = new GridLength( 60, GridUnitType.Absolute) },
            },
            BackgroundColor = Colors.White
        };

        // Equals the 1-unit row plus the 60-unit row.
        ViewHeight = 61;

        // Spans both columns of row 1. It is added before the frames, so it sits beneath them.
        BoxView topBorder = new BoxView() { BackgroundColor = (Color)Application.Current.Resources[ON_COLOR_LABEL] };       
        Grid.SetColumn(topBorder, 0);
        Grid.SetColumnSpan(topBorder, 2);
        Grid.SetRow(topBorder, 1);

        tabContent.Add(topBorder);

        // The initial icon colors match the isOn flags passed to BuildTabButton below: left on,
        // right off.
        ButtonLeftFontImage = new Label()
        {
            Style = (Style)Application.Current.Resources["TabBarIconStyle"],
            Text = buttonsInfo.Button1FontLogo,
            TextColor = (Color)Application.Current.Resources["TabButtonLabelOnColor"],
            Margin = new Thickness(0, 5, 0, 0)
        };

        ButtonRightFontImage = new Label()
        {
            Style = (Style)Application.Current.Resources["TabBarIconStyle"],
            Text = buttonsInfo.Button2FontLogo,
            TextColor = (Color)Application.Current.Resources["TabButtonLabelOffColor"],
            Margin = new Thickness(0, 5, 0, 0)
        };

        // These controls are created here rather than in BuildTabButton so that the tap handlers
        // can reach the same instances through the fields.
        ButtonLeft = new StackLayout();
        ButtonRight = new StackLayout();
        ButtonLeftText = new Label();
        ButtonRightText = new Label();
        ButtonLeftFrame = new Frame();
        ButtonRightFrame = new Frame();


        // Passing true makes the left tab the selected one when the view first shows.
        BuildTabButton(ButtonWidth, ButtonLeft, ButtonLeftFontImage, ButtonLeftText, ButtonLeftFrame, ButtonsInfo.Button1Text, true);
        BuildTabButton(ButtonWidth, ButtonRight, ButtonRightFontImage, ButtonRightText, ButtonRightFrame, ButtonsInfo.Button2Text, false);

        tabContent.Add(ButtonLeftFrame, 0, 1);
        tabContent.Add(ButtonRightFrame, 1, 1);

        var tapLeft = new TapGestureRecognizer();
       
        // Selects the left tab and deselects the right one. Both frame borders keep ON_COLOR in
        // either state, so only the backgrounds and text colors change. The colors are updated
        // before the event fires, even if the left tab was already selected.
        tapLeft.Tapped += (s, e) =>
        {         
            
            ButtonLeftFontImage.TextColor = (Color)Application.Current.Resources[ON_COLOR_LABEL];
            ButtonLeftText.TextColor = (Color)Application.Current.Resources[ON_COLOR_LABEL];
            ButtonLeft.BackgroundColor = (Color)Application.Current.Resources[ON_COLOR];
            ButtonLeftFrame.BackgroundColor = (Color)Application.Current.Resources[ON_COLOR];
            ButtonLeftFrame.BorderColor = (Color)Application.Current.Resources[ON_COLOR];

            ButtonRightFontImage.TextColor = (Color)Application.Current.Resources[OFF_COLOR_LABEL];
            ButtonRightText.TextColor = (Color)Application.Current.Resources[OFF_COLOR_LABEL];
            ButtonRight.BackgroundColor = (Color)Application.Current.Resources[OFF_COLOR];
            ButtonRightFrame.BackgroundColor = (Color)Application.Current.Resources[OFF_COLOR];
            ButtonRightFrame.BorderColor = (Color)Application.Current.Resources[ON_COLOR];

            OnButton1Clicked();

        };

        // The tap recognizer sits on the inner stack, which fills the frame inside its 2-unit
        // padding.
        ButtonLeft.GestureRecognizers.Add(tapLeft);

        var tapRight = new TapGestureRecognizer();
        // Mirrors the left handler: selects the right tab, deselects the left one, then raises
        // Button2Clicked.
        tapRight.Tapped += (s, e) => 
        {
            ButtonRightFontImage.TextColor = (Color)Application.Current.Resources[ON_COLOR_LABEL];
            ButtonRightText.TextColor = (Color)Application.Current.Resources[ON_COLOR_LABEL];
            ButtonRight.BackgroundColor = (Color)Application.Current.Resources[ON_COLOR];
            ButtonRightFrame.BackgroundColor = (Color)Application.Current.Resources[ON_COLOR];
            ButtonRightFrame.BorderColor = (Color)Application.Current.Resources[ON_COLOR];

            ButtonLeftFontImage.TextColor = (Color)Application.Current.Resources[OFF_COLOR_LABEL];
            ButtonLeftText.TextColor = (Color)Application.Current.Resources[OFF_COLOR_LABEL];
            ButtonLeft.BackgroundColor = (Color)Application.Current.Resources[OFF_COLOR];
            ButtonLeftFrame.BackgroundColor = (Color)Application.Current.Resources[OFF_COLOR];
            ButtonLeftFrame.BorderColor = (Color)Application.Current.Resources[ON_COLOR];

            OnButton2Clicked();

        };

        ButtonRight.GestureRecognizers.Add(tapRight);

        Content = tabContent;
    }

    /// <summary>
    /// Fills the controls the caller created rather than making new ones. isOn picks the resource
    /// keys: true gives "TabButtonOnColor" and "TabButtonLabelOnColor". The nesting is frame, then
    /// ButtonLayout, then a centered horizontal stack holding the icon followed by the text.
    /// </summary>
    private void BuildTabButton(double buttonWidth, StackLayout ButtonLayout, Label ButtonImage, Label ButtonLabel, Frame ButtonFrame, string buttonText, bool isOn)
    {
        var state = isOn ? "On" : "Off";

        var buttonColor = $"TabButton{state}Color";
        var textColor = $"TabButtonLabel{state}Color";

        ButtonFrame.BorderColor = (Color)Application.Current.Resources[ON_COLOR];
        ButtonFrame.BackgroundColor = (Color)Application.Current.Resources[buttonColor];
        ButtonFrame.Padding = new Thickness(2);
        ButtonFrame.CornerRadius = 0;
        ButtonFrame.HasShadow = false;

        ButtonLayout.HorizontalOptions = LayoutOptions.Fill;    
        ButtonLayout.VerticalOptions = LayoutOptions.Fill;   
        ButtonLayout.BackgroundColor = (Color)Application.Current.Resources[buttonColor];
        ButtonLayout.WidthRequest = buttonWidth;
        // Gives the whole tab the button text as its accessible name, so it is announced as a
        // single element.
        ButtonLayout.SetValue(AutomationProperties.NameProperty, buttonText);
        ButtonLayout.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);

        ButtonFrame.Content = ButtonLayout;
        ButtonFrame.RaiseChild(ButtonLayout);

        var button = new StackLayout()
        {
            Spacing = 10,
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.CenterAndExpand,
        };

        // The centered inner stack is nested inside the filling ButtonLayout, so the whole tab
        // area responds to taps while the icon and text stay centered.
        ButtonLayout.Children.Add(button);

        button.Children.Add(ButtonImage);

        ButtonLabel.Text = buttonText;
        ButtonLabel.VerticalOptions = LayoutOptions.Center;
        ButtonLabel.TextColor = (Color)Application.Current.Resources[textColor];

        // The text color was set directly above, so that local value wins over any TextColor in
        // the BaseLabel style.
        ButtonLabel.Style = (Style)Application.Current.Resources["BaseLabel"];

        button.Children.Add(ButtonLabel);     
    }
    /// <summary>
    /// Raised by the right tab's tap handler after the colors are swapped. The sender is this view
    /// and the arguments are EventArgs.Empty.
    /// </summary>
    public delegate void Button2ClickedEventHandler(object source, EventArgs args);
    public event Button2ClickedEventHandler Button2Clicked;
    protected virtual void OnButton2Clicked()
    {
        // With no subscribers, the tap only recolors the tabs.
        if (Button2Clicked != null)
            Button2Clicked(this, EventArgs.Empty);
    }

    /// <summary>
    /// Raised by the left tab's tap handler, in the same way Button2Clicked is raised by the right
    /// one.
    /// </summary>
    public delegate void Button1ClickedEventHandler(object source, EventArgs args);
    public event Button1ClickedEventHandler Button1Clicked;
    protected virtual void OnButton1Clicked()
    {
        if (Button1Clicked != null)
        {
            Button1Clicked(this, EventArgs.Empty);
        }
    }
}
