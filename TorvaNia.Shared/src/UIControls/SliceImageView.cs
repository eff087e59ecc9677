/*
 * Horizontal scroll view that builds one view per ItemsSource item from ItemTemplate and stretches
 * each one to the viewport width. It keeps SelectedIndex and SelectedItem in step both ways: an
 * index change sets SelectedItem to that child's BindingContext after a short delay, and that in
 * turn sets SelectedIndex back to the same value, which raises no further change. A timer started
 * in the constructor advances SelectedIndex on each tick and wraps to 0. Replacing ItemsSource
 * saves the selected item's position in the old list and reapplies it after the children are
 * rebuilt.
 */
namespace TorvaNia.Shared.UIControls;

using System.Collections;
using System.Linq;
using TorvaNia.Shared.Services;

public class SliceImageView : ScrollView
{
    private readonly StackLayout _stack;

    public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create("SelectedIndex", typeof(int), typeof(SliceImageView), 0, BindingMode.TwoWay, propertyChanged: async (bindable, oldValue, newValue) => await ((SliceImageView)bindable).UpdateSelectedItem());
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource", typeof(IList), typeof(SliceImageView), default(IList), BindingMode.OneWay, propertyChanging: (bindable, oldValue, newValue) => ((SliceImageView)bindable).ItemsSourceChanging(), propertyChanged: (bindableObject, oldValue, newValue) => ((SliceImageView)bindableObject).ItemsSourceChanged());
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create("SelectedItem", typeof(object), typeof(SliceImageView), null, BindingMode.TwoWay, propertyChanged: (bindable, oldValue, newValue) => ((SliceImageView)bindable).UpdateSelectedIndex());

    public SliceImageView()
    {
        Orientation = global::Microsoft.Maui.ScrollOrientation.Horizontal;

        _stack = new global::Microsoft.Maui.Controls.StackLayout { Orientation = global::Microsoft.Maui.Controls.StackOrientation.Horizontal, Spacing = 0 };

        _stack.SetValue(
            global::Microsoft.Maui.Controls.AutomationProperties.NameProperty, "Banner");
        _stack.SetValue(
            global::Microsoft.Maui.Controls.AutomationProperties.HelpTextProperty, "Banner");
        _stack.SetValue(
            global::Microsoft.Maui.Controls.AutomationProperties.IsInAccessibleTreeProperty, true);

        Content = _stack;

        // Built from bannerCarouselRate and the tick method, and started as soon as the control
        // exists.
        IterateBannerTimer = new CancelableTimer<Task<bool>>(bannerCarouselRate, iterateBannerTask);
        IterateBannerTimer.StartTimer();
    }

    private async Task<bool> iterateBannerTask()
    {
        var newIndex = SelectedIndex + 1;
        // With itemNum 3, index 2 gives 3, which wraps to 0. With no items, any tick sets 0. A
        // negative current index also restarts at 0.
        if (newIndex >= itemNum || newIndex <= 0)
        {
            SelectedIndex = 0;
        }
        else
        {
            SelectedIndex = newIndex;
        }

        // Calls StartTimer again after each advance, the same call the constructor makes.
        IterateBannerTimer.StartTimer();

        return await Task.FromResult(true);
    }

    /// <summary>
    /// Returns a fresh copy on each access, so editing it does not change _stack. Children that are
    /// not View become null.
    /// </summary>
    public IList<View> Children => _stack
        .Children
        .ToList()
        .ConvertAll(source => source as View);

    /// <summary>
    /// Stops the width loop from re-entering if setting WidthRequest starts another layout pass
    /// while it runs.
    /// </summary>
    private bool _layingOutChildren;
    /// <summary>
    /// Position of SelectedItem in the outgoing list, or -1 when it was not there.
    /// </summary>
    private int _selectedIndex;

    private CancelableTimer<Task<bool>> IterateBannerTimer;

    /// <summary>
    /// Item count at the last rebuild, used as the wrap limit.
    /// </summary>
    private int itemNum;

    private int bannerCarouselRate = 10;

    protected override void LayoutChildren(double x, double y, double width, double height)
    {
        base.LayoutChildren(x, y, width, height);

        if (_layingOutChildren)
        {
            return;
        }

        _layingOutChildren = true;

        foreach (var child in Children)
        {
            // Gives each child the full viewport width, so exactly one item fills the view.
            child.WidthRequest = width;
        }

        _layingOutChildren = false;
    }

    public int SelectedIndex
    {
        get { return (int)GetValue(SelectedIndexProperty); }
        set { SetValue(SelectedIndexProperty, value); }
    }

    private async Task UpdateSelectedItem()
    {
        // Reads SelectedIndex after the wait, so it uses the latest value rather than the one that
        // triggered the call.
        await Task.Delay(100);

        if (SelectedIndex < 0)
            SelectedIndex = 0;

        // An index past the end, such as 5 with 3 children, yields null.
        SelectedItem = SelectedIndex > -1 && SelectedIndex < Children.Count
            ? Children[SelectedIndex].BindingContext
            : null;
    }

    public IList ItemsSource
    {
        get => (IList)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    private void ItemsSourceChanging()
    {
        if (ItemsSource == null)
        {
            return;
        }

        _selectedIndex = ItemsSource.IndexOf(SelectedItem);
    }

    private void ItemsSourceChanged()
    {
        if (ItemsSource == null)
        {
            return;
        }

        // Every view is rebuilt from ItemTemplate, so ItemTemplate must be set before a non-empty
        // ItemsSource arrives.
        _stack.Children.Clear();

        foreach (var item in ItemsSource)
        {
            var view = (View)this.ItemTemplate.CreateContent();
            if (view is not null)
            {
                view.BindingContext = item;
            }

            _stack.Children.Add(view);
        }

        itemNum = ItemsSource.Count;

        // Try to restore the index
        if (_selectedIndex >= 0)
        {
            // If the new list is shorter, for example index 2 with 2 items, UpdateSelectedItem
            // sets SelectedItem to null.
            SelectedIndex = _selectedIndex;
        }
    }

    public DataTemplate ItemTemplate { get; set; }

    public object SelectedItem
    {
        get { return GetValue(SelectedItemProperty); }
        set { SetValue(SelectedItemProperty, value); }
    }

    private void UpdateSelectedIndex()
    {
        // Reference comparison against this control's own BindingContext.
        if (SelectedItem == BindingContext)
            return;

        if (Children == null || Children.Count <= 0)
            return;

        // An item not found gives -1. UpdateSelectedItem then resets the index to 0 and selects
        // the first child's item.
        SelectedIndex = Children
            .Select(c => c.BindingContext)
            .ToList()
            .IndexOf(SelectedItem);
    }
}
