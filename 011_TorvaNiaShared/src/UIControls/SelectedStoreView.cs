using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Base.Models.StoreModels;
using TorvaNia.Shared.UIControls.SelectedStoreViewConverter;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// The chosen store as a tappable card: name, address and "city, state zip", or the "Select a
/// store" prompt while there is none. A tap anywhere on it runs ClickCommand (which opens the
/// store search).
/// </summary>
public class SelectedStoreView : ContentView
{
    public static readonly BindableProperty ClickCommandProperty = BindableProperty.Create(nameof(ClickCommand), typeof(ICommand), typeof(SelectedStoreView));

    public static readonly BindableProperty StoreProperty = BindableProperty.Create(nameof(Store), typeof(CompanyStore), typeof(SelectedStoreView), null,
        propertyChanged: (bindable, oldValue, newValue) => ((SelectedStoreView)bindable).UpdateStore());

    private static readonly StoreToStringConverter storeConverter = new StoreToStringConverter();
    private readonly Label storeInfo;

    public SelectedStoreView()
    {
        storeInfo = new Label { VerticalOptions = LayoutOptions.Center }.WithStyle("BaseLabel");
        var chevron = new Label { Text = "7", FontFamily = "IconSetGeneral", FontSize = 20, VerticalOptions = LayoutOptions.Center }.WithStyle("Infobox_RightArrowIconStyle");

        var layout = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) }, Padding = new Thickness(15, 10) };
        layout.Add(storeInfo, 0);
        layout.Add(chevron, 1);

        var card = new Border { Stroke = Colors.LightGray, AutomationId = "SelectedStore", Content = layout };
        var tap = new TapGestureRecognizer();
        tap.Tapped += (s, e) =>
        {
            if (ClickCommand?.CanExecute(Store) == true)
            {
                ClickCommand.Execute(Store);
            }
        };
        card.GestureRecognizers.Add(tap);
        Content = card;
        UpdateStore();
    }

    public ICommand ClickCommand
    {
        get => (ICommand)GetValue(ClickCommandProperty);
        set => SetValue(ClickCommandProperty, value);
    }

    public CompanyStore Store
    {
        get => (CompanyStore)GetValue(StoreProperty);
        set => SetValue(StoreProperty, value);
    }

    private void UpdateStore()
    {
        if (storeInfo != null)
        {
            storeInfo.Text = (string)storeConverter.Convert(Store, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
