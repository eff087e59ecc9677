using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// A row of the autofill list, bound to an RxNumberInfo: the Rx number, and a switch that sets
/// whether the prescription is refilled automatically (IsAutofill).
/// </summary>
public class AutofillRxCell : ViewCell
{
    public AutofillRxCell()
    {
        var rxNumber = new Label { FontAttributes = FontAttributes.Bold, VerticalOptions = LayoutOptions.Center };
        rxNumber.SetBinding(Label.TextProperty, "RxNumber");

        var autofill = new Switch { VerticalOptions = LayoutOptions.Center };
        autofill.SetBinding(Switch.IsToggledProperty, "IsAutofill", BindingMode.TwoWay);
        autofill.SetBinding(AutomationProperties.NameProperty, "RxNumber");

        var layout = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) }, Padding = new Thickness(0, 5) };
        layout.Add(rxNumber, 0);
        layout.Add(autofill, 1);
        View = layout;
    }
}
