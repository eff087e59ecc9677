/*
 * Shows a horizontal row of styled buttons ("dots"), one per item in the bound ItemsSource, with
 * the dot at the selected item's position filled with DotColor and every other dot with
 * DotBackgroundColor. ItemsSourceChanged only adds or removes dots to match the list count, and
 * SelectedItemChanged only recolors them. Dots hold no item data, so a dot is tied to its item by
 * position alone.
 */
namespace TorvaNia.Shared.UIControls;
using System.Collections;
using System.Linq;

public class SliceDotView : StackLayout
{
    /// <summary>
    /// One-way list source. Its changing callback does nothing; its changed callback resizes the
    /// dot row.
    /// </summary>
    public static BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource", typeof(IList), typeof(SliceDotView), null, BindingMode.OneWay, propertyChanged: (bindable, oldValue, newValue) => ((SliceDotView)bindable).ItemsSourceChanged(), propertyChanging: (bindable, oldValue, newValue) => ((SliceDotView)bindable).ItemsSourceChanging());
    /// <summary>
    /// Two-way, so a binding receives changes made here. Each change recolors every dot.
    /// </summary>
    public static BindableProperty SelectedItemProperty = BindableProperty.Create("SelectedItem", typeof(object), typeof(SliceDotView), null, BindingMode.TwoWay, propertyChanged: (bindable, oldValue, newValue) => ((SliceDotView)bindable).SelectedItemChanged());

    /// <summary>
    /// Read into BorderColor only when a dot is created, so later changes affect borders of new
    /// dots only, though fills use the current value.
    /// </summary>
    public Color DotColor { get; set; }
    public Color DotBackgroundColor { get; set; }
    public SliceDotView()
    {
        HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
        VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Center;
        Orientation = Microsoft.Maui.Controls.StackOrientation.Horizontal;

        DotColor = Colors.Black;
        DotBackgroundColor = Colors.Transparent;
    }

    private void CreateDot()
    {
        var dot = new Button
        {
            BorderColor = DotColor,
            
            Style = Microsoft.Maui.Controls.Application.Current.Resources["SliceDotStyle"] as Microsoft.Maui.Controls.Style
        };

        dot.SetValue(
            Microsoft.Maui.Controls.AutomationProperties.NameProperty, "Slice dot");
        dot.SetValue(
            Microsoft.Maui.Controls.AutomationProperties.HelpTextProperty, "Slice dot");
        dot.SetValue(
            Microsoft.Maui.Controls.AutomationProperties.IsInAccessibleTreeProperty, true);


        Children.Add(dot);
    }

    public IList ItemsSource
    {
        get => (IList)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }


    public object SelectedItem
    {
        get => GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    private void ItemsSourceChanging()
    {
    }

    private void ItemsSourceChanged()
    {
        if (ItemsSource == null)
            return;

        // With 5 items and 3 dots this is 2, so two dots are appended. With 2 items and 3 dots it
        // is -1, so one dot is removed.
        var dotCountMismatch = ItemsSource.Count - Children.Count;

        if (dotCountMismatch > 0)
        {
            for (var i = 0; i < dotCountMismatch; i++)
            {
                CreateDot();
            }
        }
        else if (dotCountMismatch < 0)
        {
            for (var i = 0; i < -dotCountMismatch; i++)
            {
                // Removes from the front. Colors are not refreshed here, so the highlight stays on
                // whatever position it had until SelectedItem changes again.
                Children.RemoveAt(0);
            }
        }
    }

    private void SelectedItemChanged()
    {
        // A null source or an item missing from the list gives -1, which leaves every dot
        // unselected.
        var selectedDotIndex = ItemsSource?.IndexOf(SelectedItem) ?? -1;
        // Assumes every child is a Button. Any other child makes Cast throw.
        var dots = Children.Cast<Button>().ToList();

        foreach (var dot in dots)
        {
            UnselectDot(dot, DotBackgroundColor);
        }
        if (selectedDotIndex > -1)
        {
            // Requires the dot count to cover the index, which ItemsSourceChanged keeps equal to
            // the list count.
            SelectDot(dots[selectedDotIndex], DotColor);
        }

    }

    private static void UnselectDot(Button dot, Color dotBackgroundColor)
    {
        dot.BackgroundColor = dotBackgroundColor;
    }

    private static void SelectDot(Button dot, Color dotColor)
    {
        dot.BackgroundColor = dotColor;
    }
}
