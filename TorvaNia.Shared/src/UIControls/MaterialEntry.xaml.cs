/*
 * A floating-label text entry built around an inner entry (TextBox) and a label (PlaceHolderLabel)
 * that sits over the entry while it is empty and unfocused. On focus, or whenever there is text,
 * the label animates up and shrinks into a title; on unfocus with empty text it animates back
 * down. Bindable properties drive the other states: IsErrored recolors the frames, icons and
 * label, IsPassword turns on a show/hide toggle, and IsDate attaches a date-mask behavior.
 * Phone-number text passes through the validator on focus and on unfocus, and every unfocus ends
 * by running TextEntryCompletedCommand and raising TextEntryCompleted.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Converters;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Extensions;
using CommunityToolkit.Maui.Extensions;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Services.Diagnostics;
namespace TorvaNia.Shared.UIControls;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MaterialEntry : ContentView
{
    #region Fields/Constants
    public static readonly BindableProperty AdditionalValueProperty = BindableProperty.Create(nameof(AdditionalValue), typeof(string), typeof(MaterialEntry),
        defaultBindingMode: BindingMode.OneWay);
    /// <summary>
    /// Default border color; it is restored by unfocus and by clearing the error state.
    /// </summary>
    public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(MaterialEntry), Colors.Black, defaultBindingMode: BindingMode.OneWay);
    /// <summary>
    /// Defaults to red; it replaces the border, outer background, optional text and title colors
    /// while IsErrored is true.
    /// </summary>
    public static readonly BindableProperty ErrorColorProperty = BindableProperty.Create(nameof(ErrorColor), typeof(Color), typeof(MaterialEntry), Colors.Red, defaultBindingMode: BindingMode.OneWay);
    /// <summary>
    /// Color the label ends at once it has moved up into the title position.
    /// </summary>
    public static readonly BindableProperty FlyoutLabelColorProperty = BindableProperty.Create(nameof(FlyoutLabelColor), typeof(Color), typeof(MaterialEntry), Colors.Black,
        defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(MaterialEntry), defaultBindingMode: BindingMode.OneWay);
    /// <summary>
    /// Its change callback adds or removes the date-mask behavior. MAUI runs the callback only when
    /// the value actually changes, so adds and removes alternate.
    /// </summary>
    public static readonly BindableProperty IsDateProperty = BindableProperty.Create(nameof(IsDate), typeof(bool), typeof(MaterialEntry), false, defaultBindingMode: BindingMode.OneWay, propertyChanged: OnIsDatePropertyChanged);

    public static readonly BindableProperty IsErroredProperty = BindableProperty.Create(nameof(IsErrored), typeof(bool), typeof(MaterialEntry), false, defaultBindingMode: BindingMode.OneWay,
        propertyChanged: OnIsErroredChanged);

    public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(MaterialEntry), false, defaultBindingMode: BindingMode.OneWay,
        propertyChanged: OnIsPasswordChanged);

    public static readonly BindableProperty IsPhoneNumberProperty = BindableProperty.Create(nameof(IsPhoneNumber), typeof(bool), typeof(MaterialEntry), false,
        defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty IsSpellCheckEnabledProperty = BindableProperty.Create(nameof(IsSpellCheckEnabled), typeof(bool), typeof(MaterialEntry), false, defaultBindingMode: BindingMode.OneWay);
    public static readonly BindableProperty IsTextPredictionEnabledProperty = BindableProperty.Create(nameof(IsTextPredictionEnabled), typeof(bool), typeof(MaterialEntry), false,
        defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(MaterialEntry), Keyboard.Plain, defaultBindingMode: BindingMode.OneWay);
    public static readonly BindableProperty OptionalTextProperty = BindableProperty.Create(nameof(OptionalText), typeof(string), typeof(MaterialEntry), defaultBindingMode: BindingMode.OneWay);
    /// <summary>
    /// Target font size of the label in the title position. With both defaults at 16, the label
    /// moves up without changing size.
    /// </summary>
    public static readonly BindableProperty OptionalTextFontSizeProperty = BindableProperty.Create(nameof(OptionalTextFontSize), typeof(double), typeof(MaterialEntry), 16.0, defaultBindingMode: BindingMode.OneWay);
    public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(MaterialEntry), defaultBindingMode: BindingMode.OneWay);
    public static readonly BindableProperty PlaceholderColorProperty = BindableProperty.Create(nameof(PlaceholderColor), typeof(Color), typeof(MaterialEntry), Colors.Black, defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create(nameof(ReturnType), typeof(ReturnType), typeof(MaterialEntry), defaultBindingMode: BindingMode.OneWay);
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(MaterialEntry), Colors.Black, defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty TextEntryCompletedCommandProperty = BindableProperty.Create(
        propertyName: nameof(TextEntryCompleted),
        returnType: typeof(ICommand),
        declaringType: typeof(MaterialEntry),
        defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(MaterialEntry), defaultBindingMode: BindingMode.OneWay);
    /// <summary>
    /// OneWayToSource: the control writes this value and the binding source reads it. The writes
    /// happen in OnTextChanged.
    /// </summary>
    public static readonly BindableProperty TextEntryTypeProperty = BindableProperty.Create(nameof(TextEntryType), typeof(TextEntryType), typeof(MaterialEntry), TextEntryType.UserEntry,
        defaultBindingMode: BindingMode.OneWayToSource);

    /// <summary>
    /// Font size of the label while it rests as a placeholder, and the size it grows back to.
    /// </summary>
    public static readonly BindableProperty TextFontSizeProperty = BindableProperty.Create(nameof(TextFontSize), typeof(double), typeof(MaterialEntry), 16.0, defaultBindingMode: BindingMode.OneWay);
    /// <summary>
    /// A single instance, so that ToggleDateMask removes exactly the object it added.
    /// </summary>
    readonly DateMaskBehavior dateMaskBehavior = new DateMaskBehavior();

    /// <summary>
    /// True while TranslateLabelToTitle is running. TranslateLabelToPlaceHolder polls it so the two
    /// animations don't overlap.
    /// </summary>
    bool isTranslatingTotitle;
    /// <summary>
    /// Starts true (text shown). The first toggle therefore masks the text.
    /// </summary>
    bool textVisibility = true;
    #endregion
    #region Constructors
    public MaterialEntry()
    {
        InitializeComponent();
        // IsPassword is still false at this point, so this does nothing unless a default changes.
        // The real toggle happens in OnIsPasswordChanged.
        SetPasswordState();
    }
    #endregion
    #region Methods
    /// <summary>
    /// TextEntryType reports UserEntry while the inner entry has focus (the user typed it) and
    /// ProgrammaticEntry otherwise (the text was set from code). The
    /// property binds OneWayToSource, so the value flows out to the binding source.
    /// </summary>
    public virtual async void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        TextEntryType = TextBox.IsFocused ? TextEntryType.UserEntry : TextEntryType.ProgrammaticEntry;
        // Subscribers get the inner entry's event args, but the sender is this control.
        TextChanged?.Invoke(this, e);
        await TranslatePlaceholderIfNeeded();
    }
    static void OnIsDatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is MaterialEntry control)
        {
            control.ToggleDateMask();
        }
    }
    static void OnIsErroredChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is MaterialEntry control)
        {
            control.ToggleErroredState();
        }
    }
    static void OnIsPasswordChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is MaterialEntry control)
        {
            control.SetPasswordState();
        }
    }
    /// <summary>
    /// Empty or whitespace text drops the label back only while the entry is unfocused, so a
    /// focused empty entry keeps its title. Any text moves the label to the title; that is a no-op
    /// if it is already there.
    /// </summary>
    async Task TranslatePlaceholderIfNeeded()
    {
        if (string.IsNullOrWhiteSpace(Text))
        {
            if (TextBox.IsFocused is false)
            {
                await TranslateLabelToPlaceHolder();
            }
        }
        else
        {
            await TranslateLabelToTitle();
        }
    }
    /// <summary>
    /// Polls every 50 ms until the label's Height is above -1, which means layout has measured it.
    /// It adds a 5-unit gap, so a 20-unit label gives 25 and the title rises to TranslationY -25.
    /// </summary>
    async Task<double> GetPlaceholderDistance()
    {
       while(PlaceHolderLabel.Height <= -1)
		{
			await Task.Delay(50);
		}

		return PlaceHolderLabel.Height + 5;
    }
    async void OnTextBoxFocused(object sender, FocusEventArgs e)
    {
        await TranslateLabelToTitle();
        // Padding goes from 0 to 1 here and back to 0 on unfocus. The background is black, or
        // ErrorColor when errored.
        OuterFrame.Padding = 1;
        OuterFrame.BackgroundColor = IsErrored ? ErrorColor : Colors.Black;
        EntryFrame.BorderColor = IsErrored ? ErrorColor : Colors.Black;
        // Cleaning runs after the title animation has been awaited, so the text is rewritten once
        // the label has moved.
        CleanupText();
    }
    async void OnTextBoxUnfocused(object sender, FocusEventArgs e)
    {
        // Only moves the label if Text is empty. Otherwise the label stays as a title.
        await TranslateLabelToPlaceHolder();
        OuterFrame.Padding = 0;
        EntryFrame.BorderColor = IsErrored ? ErrorColor : BorderColor;
        // Formatting happens before the completion call, so handlers see the formatted text.
        FormatText();
        // Runs on every unfocus, whether or not the text changed.
        OnTextBoxCompleted(this, EventArgs.Empty);
    }
    /// <summary>
    /// Only acts when IsPhoneNumber is set. Any exception from the validator is logged and
    /// swallowed, leaving the text unchanged.
    /// </summary>
    public void CleanupText()
    {
        try
        {
            if (IsPhoneNumber)
            {
                TextBox.Text = Validator.Instance.PhoneNumber.Clean(TextBox.Text);
            }
        }
        catch (System.Exception ex)
        {
            Analytics.LogException(ex);
        }
    }
    /// <summary>
    /// The text is replaced only when IsValid accepts it; otherwise the typed text stays as it is.
    /// Exceptions are logged and swallowed, as in CleanupText.
    /// </summary>
    void FormatText()
    {
        try
        {
            var typedText = TextBox.Text;
            if (IsPhoneNumber && Validator.Instance.PhoneNumber.IsValid(typedText))
            {
                TextBox.Text = Validator.Instance.PhoneNumber.Format(typedText);
            }
        }
        catch (System.Exception ex)
        {
            Analytics.LogException(ex);
        }
    }
    /// <summary>
    /// textVisibility true means readable text with the "on" icon; false masks the inner entry and
    /// shows the "off" icon. Each call flips between the two.
    /// </summary>
    void OnVisibilityIconTapped(object sender, EventArgs e)
    {
        // Makes the icon visible on every call, including the call from SetPasswordState.
        VisibilityIcon.IsVisible = true;
        textVisibility = !textVisibility;
        if (textVisibility)
        {
            VisibilityIcon.Source = ImageSource.FromFile(Images.Visibility_On);
            TextBox.IsPassword = false;
        }
        else
        {
            VisibilityIcon.Source = ImageSource.FromFile(Images.Visibility_Off);
            TextBox.IsPassword = true;
        }
    }
    void ToggleDateMask()
    {
        // Because the callback fires only on real changes, the shared behavior is never added
        // twice.
        if (IsDate)
        {
            TextBox.Behaviors.Add(dateMaskBehavior);
        }
        else
        {
            TextBox.Behaviors.Remove(dateMaskBehavior);
        }
    }
    void ToggleErroredState()
    {
        // Errored state: every accent turns ErrorColor, the error icon replaces the visibility
        // icon, and the label is recolored only when text exists, i.e. when it is showing as a
        // title.
        if (IsErrored)
        {
            EntryFrame.BorderColor = ErrorColor;
            OuterFrame.BackgroundColor = ErrorColor;
            OptionalTextLabel.TextColor = ErrorColor;
            ErrorIcon.IsVisible = true;
            VisibilityIcon.IsVisible = false;
            // An empty-text label is still a placeholder, so it keeps PlaceholderColor.
            if (!string.IsNullOrEmpty(Text))
            {
                PlaceHolderLabel.TextColor = ErrorColor;
            }
        }
        else
        {
            // Restores the non-error colors. The visibility icon returns only for password
            // entries, and the label takes the title or placeholder color depending on whether
            // Text has content.
            EntryFrame.BorderColor = BorderColor;
            OuterFrame.BackgroundColor = Colors.Black;
            OptionalTextLabel.TextColor = PlaceholderColor;
            ErrorIcon.IsVisible = false;
            VisibilityIcon.IsVisible = IsPassword;
            PlaceHolderLabel.TextColor = !string.IsNullOrEmpty(Text) ? FlyoutLabelColor : PlaceholderColor;
        }
    }
    /// <summary>
    /// Runs when IsPassword changes. If it is true and there is no error, one simulated tap flips
    /// textVisibility from true to false, which masks the entry and shows the "off" icon.
    /// </summary>
    void SetPasswordState()
    {
        if (IsErrored is false && IsPassword)
        {
            OnVisibilityIconTapped(this, EventArgs.Empty);
        }
    }
    /// <summary>
    /// The wait loop below holds the downward animation until any upward one has finished.
    /// </summary>
    async Task TranslateLabelToPlaceHolder()
    {
        if (string.IsNullOrWhiteSpace(Text))
        {
            //to prevent a unexpected behavior when hitting next on keyboard on iOS
            while (isTranslatingTotitle)
            {
                await Task.Delay(50);
            }

            var translateAnimation = new Animation();
            // Both start and end are 0, so every frame sets TranslationY to 0 and the label
            // returns to its resting position.
            translateAnimation.Add(0, 1, new Animation(v => PlaceHolderLabel.TranslationY = v, 0, 0));
            translateAnimation.Add(0, 1, new Animation(v => PlaceHolderLabel.FontSize = v, OptionalTextFontSize, TextFontSize));
            // Frame rate 16 ms, length 100 ms. Both translations commit under the same name on
            // this control.
            translateAnimation.Commit(this, "ChildAnimation", 16, 100);

            // Fades the label's text color from the title color back to the placeholder color over
            // 100.
            await PlaceHolderLabel.ColorTo(FlyoutLabelColor, PlaceholderColor, c => PlaceHolderLabel.TextColor = c, 100);
        }
    }
    async Task TranslateLabelToTitle()
    {
        // TranslationY of 0 means the label is at rest, so a label that is already a title is not
        // animated again.
        if (PlaceHolderLabel.TranslationY == 0)
        {
            isTranslatingTotitle = true;
            var translateAnimation = new Animation();
            // The distance is awaited before the animation is built, so nothing moves until the
            // label has a measured height.
            translateAnimation.Add(0, 1, new Animation(async v => PlaceHolderLabel.TranslationY = v, 0, -await GetPlaceholderDistance()));
            translateAnimation.Add(0, 1, new Animation(v => PlaceHolderLabel.FontSize = v, TextFontSize, OptionalTextFontSize));
            translateAnimation.Commit(this, "ChildAnimation", 16, 100);
            // The flag is cleared only after the color fade finishes, which also covers the
            // 100-length translation that runs alongside it.
            await PlaceHolderLabel.ColorTo(PlaceholderColor, IsErrored ? ErrorColor : FlyoutLabelColor, c => PlaceHolderLabel.TextColor = c, 100);
            isTranslatingTotitle = false;
        }
    }
    #endregion
    #region Properties
    public string AdditionalValue
    {
        get => (string)GetValue(AdditionalValueProperty);
        set => SetValue(AdditionalValueProperty, value);
    }
    public Color BorderColor
    {
        get => (Color)GetValue(BorderColorProperty);
        set => SetValue(BorderColorProperty, value);
    }
    public Color FlyoutLabelColor
    {
        get => (Color)GetValue(FlyoutLabelColorProperty);
        set => SetValue(FlyoutLabelColorProperty, value);
    }
    public Color ErrorColor
    {
        get => (Color)GetValue(ErrorColorProperty);
        set => SetValue(ErrorColorProperty, value);
    }
    public string FontFamily
    {
        get => (string)GetValue(FontFamilyProperty);
        set => SetValue(FontFamilyProperty, value);
    }
    public bool IsDate
    {
        get => (bool)GetValue(IsDateProperty);
        set => SetValue(IsDateProperty, value);
    }
    public bool IsErrored
    {
        get => (bool)GetValue(IsErroredProperty);
        set => SetValue(IsErroredProperty, value);
    }
    public bool IsPassword
    {
        get => (bool)GetValue(IsPasswordProperty);
        set => SetValue(IsPasswordProperty, value);
    }
    public bool IsPhoneNumber
    {
        get => (bool)GetValue(IsPhoneNumberProperty);
        set => SetValue(IsPhoneNumberProperty, value);
    }
    public bool IsSpellCheckEnabled
    {
        get => (bool)GetValue(IsSpellCheckEnabledProperty);
        set => SetValue(IsSpellCheckEnabledProperty, value);
    }
    public bool IsTextPredictionEnabled
    {
        get => (bool)GetValue(IsTextPredictionEnabledProperty);
        set => SetValue(IsTextPredictionEnabledProperty, value);
    }
    [TypeConverter(typeof(KeyboardTypeConverter))]
    public Keyboard Keyboard
    {
        get => (Keyboard)GetValue(KeyboardProperty);
        set => SetValue(KeyboardProperty, value);
    }
    public string OptionalText
    {
        get => (string)GetValue(OptionalTextProperty);
        set => SetValue(OptionalTextProperty, value);
    }
    [TypeConverter(typeof(FontSizeConverter))]
    public double OptionalTextFontSize
    {
        get => (double)GetValue(OptionalTextFontSizeProperty);
        set => SetValue(OptionalTextFontSizeProperty, value);
    }
    public string Placeholder
    {
        get => (string)GetValue(PlaceholderProperty);
        set => SetValue(PlaceholderProperty, value);
    }
    public Color PlaceholderColor
    {
        get => (Color)GetValue(PlaceholderColorProperty);
        set => SetValue(PlaceholderColorProperty, value);
    }
    public ReturnType ReturnType
    {
        get => (ReturnType)GetValue(ReturnTypeProperty);
        set => SetValue(ReturnTypeProperty, value);
    }
    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
    public ICommand TextEntryCompletedCommand
    {
        get => (ICommand)GetValue(TextEntryCompletedCommandProperty);
        set => SetValue(TextEntryCompletedCommandProperty, value);
    }
    public event EventHandler<EventArgs> TextEntryCompleted;
    public event EventHandler<TextChangedEventArgs> TextChanged;
    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }
    public TextEntryType TextEntryType
    {
        get => (TextEntryType)GetValue(TextEntryTypeProperty);
        set => SetValue(TextEntryTypeProperty, value);
    }
    [TypeConverter(typeof(FontSizeConverter))]
    public double TextFontSize
    {
        get => (double)GetValue(TextFontSizeProperty);
        set => SetValue(TextFontSizeProperty, value);
    }
    #endregion
    #region Event Handlers
    void OnTextBoxCompleted(object sender, EventArgs e)
    {
        // The command gets the sender's CanExecute check and the same sender as its parameter. The
        // event below is raised whether or not the command runs.
        if (TextEntryCompletedCommand?.CanExecute(sender) == true)
        {
            TextEntryCompletedCommand.Execute(sender);
        }
        this.TextEntryCompleted?.Invoke(this, EventArgs.Empty);
    }
    #endregion
}
