/*
 * A toggle control built on ContentView: a click flips the bindable Checked value and then raises
 * ValueChanged. Checked binds two-way by default, and FontSize is also bindable, defaulting to 45.
 */
using TorvaNia.Shared.UIControls.CheckBoxConverter;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorvaNia.Shared.UIControls;

public partial class CheckBox : ContentView
{
    public static BindableProperty CheckedProperty =
       BindableProperty.Create("Checked", typeof(Boolean), typeof(CheckBox), false, BindingMode.TwoWay);

    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(int), typeof(CheckBox), 45, BindingMode.TwoWay);

    public CheckBox()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Flips Checked before raising ValueChanged, so handlers read the new value; setting Checked
    /// from code or a binding raises no ValueChanged.
    /// </summary>
    void OnClicked(object sender, EventArgs e)
    {
        Checked = !Checked;

        OnValueChanged();
    }

    public event ValueChangedEventHandler ValueChanged;

    public delegate void ValueChangedEventHandler(Object source, EventArgs args);

    protected virtual void OnValueChanged()
    {
        if (ValueChanged != null)
            ValueChanged(this, EventArgs.Empty);
    }

    public Boolean Checked
    {
        get { return (bool)GetValue(CheckedProperty); }
        set { SetValue(CheckedProperty, value); }
    }

    public int FontSize
    {
        get { return (int)GetValue(FontSizeProperty); }
        set { SetValue(FontSizeProperty, value); }
    }
}
