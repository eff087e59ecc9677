/*
 * Builds a bordered card in code that shows one prescription as a drug-name heading over seven
 * caption/value rows in a two-column grid. InitializeComponent creates one instance of each
 * converter, registers it in the control's Resources, and passes it to the label factories. Each
 * caption gets fixed translated text. Each value label reads the control's Prescription through
 * its own converter. Styles and the border color are looked up in application resources while the
 * card is built, so those keys must exist before the control is constructed.
 */
using System.Numerics;
using System.Reflection.Metadata.Ecma335;
using Microsoft.Maui.Controls.Xaml;
using TorvaNia.Base;
using TorvaNia.Base.Models;
using TorvaNia.Shared.i18n;
using Label = Microsoft.Maui.Controls.Label;
using View = Microsoft.Maui.Controls.View;

namespace TorvaNia.Shared.UIControls;

public partial class PrescriptionHistoryItem: ContentView
{
    /// <summary>
    /// Builds the card in code: a 150-wide caption column and a star value column, eight auto rows.
    /// Row 0 is the drug name spanning both columns, rows 1-7 are caption/value pairs. Every value
    /// binds to this control's Prescription through a converter.
    /// </summary>
    private void InitializeComponent()
    {
        var drugNameConverter = new PrescriptionHistoryItemConverter.DrugNameConverter();
        var statusConverter = new PrescriptionHistoryItemConverter.StatusConverter();
        var rxConverter = new PrescriptionHistoryItemConverter.RxConverter();
        var autofillConverter = new PrescriptionHistoryItemConverter.AutofillConverter();
        var quantityConverter = new PrescriptionHistoryItemConverter.QuantityConverter();
        var soldConverter = new PrescriptionHistoryItemConverter.SoldConverter();
        var patientPayConverter = new PrescriptionHistoryItemConverter.PatientPayConverter();
        var patientPayDisplayConverter = new PrescriptionHistoryItemConverter.PatientPayDisplayConverter();
        var patientPaymentMethodConverter = new PrescriptionHistoryItemConverter.PatientPaymentMethodConverter();

        @this = this;
        if (StyleId == null)
            StyleId = "this";

        Resources = new ResourceDictionary
        {
            { "drugNameConverter", drugNameConverter },
            { "statusConverter", statusConverter },
            { "rxConverter", rxConverter },
            { "autofillConverter", autofillConverter },
            { "quantityConverter", quantityConverter },
            { "soldConverter", soldConverter },
            { "patientPayConverter", patientPayConverter },
            { "patientPayDisplayConverter", patientPayDisplayConverter },
            { "patientPaymentMethodConverter", patientPaymentMethodConverter }
        };

        var frame = new Frame
        {
            Padding = new Thickness(20, 10),
            BorderColor = GetResource<Color>("ShuttleGray"),
            CornerRadius = 6,
            HasShadow = false,
            IsClippedToBounds = true
        };

        var grid = new Grid
        {
            BackgroundColor = Colors.White,
            BindingContext = this,
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(150)),
                new ColumnDefinition(GridLength.Star)),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)),
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        var drugNameLabel = new Label();
        Grid.SetRow(drugNameLabel, 0);
        Grid.SetColumn(drugNameLabel, 0);
        Grid.SetColumnSpan(drugNameLabel, 2);
        drugNameLabel.SetBinding(AutomationProperties.HelpTextProperty, PrescriptionBinding(drugNameConverter));
        AutomationProperties.SetIsInAccessibleTree(drugNameLabel, true);
        drugNameLabel.SetBinding(AutomationProperties.NameProperty, PrescriptionBinding(drugNameConverter));
        drugNameLabel.LineBreakMode = LineBreakMode.TailTruncation;
        drugNameLabel.Style = GetResource<Style>("PrescriptionDrugNameStyle");
        drugNameLabel.SetBinding(Label.TextProperty, PrescriptionBinding(drugNameConverter));
        grid.Children.Add(drugNameLabel);

        grid.Children.Add(CreateCaptionLabel(1, "PrescriptionItem_StatusLabel"));
        grid.Children.Add(CreateValueLabel(1, statusConverter));

        grid.Children.Add(CreateCaptionLabel(2, "PrescriptionItem_RxLabel"));
        grid.Children.Add(CreateValueLabel(2, rxConverter));

        grid.Children.Add(CreateCaptionLabel(3, "PrescriptionItem_AutofillLabel"));
        grid.Children.Add(CreateValueLabel(3, autofillConverter));

        grid.Children.Add(CreateCaptionLabel(4, "PrescriptionItem_QuantityLabel"));
        grid.Children.Add(CreateValueLabel(4, quantityConverter));

        grid.Children.Add(CreateCaptionLabel(5, "PrescriptionItem_SoldLabel"));
        grid.Children.Add(CreateValueLabel(5, soldConverter));

        grid.Children.Add(CreateCaptionLabel(6, "PrescriptionItem_PriceLabel", patientPayDisplayConverter));
        grid.Children.Add(CreateValueLabel(6, patientPayConverter, patientPayDisplayConverter));

        grid.Children.Add(CreateCaptionLabel(7, "PrescriptionItem_PaymentMethod", patientPayDisplayConverter));
        grid.Children.Add(CreateValueLabel(7, patientPaymentMethodConverter));

        frame.Content = grid;
        Content = frame;
    }

    /// <summary>
    /// The caption text is translated once, when the label is built, and the same string is reused
    /// as the accessibility name and help text, so a later language change does not update it here.
    /// </summary>
    private static Label CreateCaptionLabel(int row, string textKey, IValueConverter visibilityConverter = null)
    {
        var label = new Label();
        Grid.SetRow(label, row);
        Grid.SetColumn(label, 0);
        AutomationProperties.SetHelpText(label, Translate(textKey));
        AutomationProperties.SetIsInAccessibleTree(label, true);
        AutomationProperties.SetName(label, Translate(textKey));
        // Only the price and payment-method rows pass a visibility converter, so both hide
        // together when patient pay should not be shown.
        if (visibilityConverter != null)
            label.SetBinding(VisualElement.IsVisibleProperty, PrescriptionBinding(visibilityConverter));
        label.LineBreakMode = LineBreakMode.TailTruncation;
        label.Style = GetResource<Style>("PrescriptionLabelStyle");
        label.Text = Translate(textKey);
        return label;
    }

    /// <summary>
    /// Text, accessibility name and help text get separate bindings through the same converter, so
    /// all three follow Prescription changes together; column 1 takes whatever width remains after
    /// the 150-unit caption column.
    /// </summary>
    private static Label CreateValueLabel(int row, IValueConverter converter, IValueConverter visibilityConverter = null)
    {
        var label = new Label();
        Grid.SetRow(label, row);
        Grid.SetColumn(label, 1);
        label.SetBinding(AutomationProperties.HelpTextProperty, PrescriptionBinding(converter));
        AutomationProperties.SetIsInAccessibleTree(label, true);
        label.SetBinding(AutomationProperties.NameProperty, PrescriptionBinding(converter));
        if (visibilityConverter != null)
            label.SetBinding(VisualElement.IsVisibleProperty, PrescriptionBinding(visibilityConverter));
        label.LineBreakMode = LineBreakMode.TailTruncation;
        label.Style = GetResource<Style>("BaseLabel");
        label.SetBinding(Label.TextProperty, PrescriptionBinding(converter));
        return label;
    }

    /// <summary>
    /// The path is resolved against the inherited BindingContext, which the grid sets to this
    /// control, so every label reads this control's Prescription property.
    /// </summary>
    private static Binding PrescriptionBinding(IValueConverter converter)
    {
        return new Binding("Prescription", converter: converter);
    }

    private static string Translate(string key)
    {
        var text = new AppText { Text = key };
        // ProvideValue is called with a null service provider, so AppText must resolve the key
        // without one.
        return (string)((IMarkupExtension)text).ProvideValue(null);
    }

    private static T GetResource<T>(string key)
    {
        // Throws if the key is absent from application resources or has another type.
        return (T)Application.Current.Resources[key];
    }
}
