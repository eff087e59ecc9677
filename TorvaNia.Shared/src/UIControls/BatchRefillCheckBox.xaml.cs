/*
 * Holds a two-way bindable boolean that a click handler flips, raising ValueChanged after each
 * flip, so listeners and bound sources see the new state.
 */
namespace TorvaNia.Shared.UIControls;

public partial class BatchRefillCheckBox : ContentView
{
    public delegate void ValueChangedEventHandler(object source, EventArgs args);

    public static BindableProperty CheckedProperty = BindableProperty.Create(nameof(Checked), typeof(bool), typeof(BatchRefillCheckBox), false, BindingMode.TwoWay);

    public BatchRefillCheckBox()
    {
        InitializeComponent();
    }

    void OnClicked(object sender, EventArgs e)
    {
        // The toggle comes before the event, so handlers read the updated value. Setting Checked
        // directly or through a binding raises no ValueChanged.
        Checked = !Checked;
        OnValueChanged();
    }

    public event ValueChangedEventHandler ValueChanged;

    protected virtual void OnValueChanged()
    {
        if (ValueChanged != null)
        {
            ValueChanged(this, EventArgs.Empty);
        }
    }

    public bool Checked
    {
        get { return (bool)GetValue(CheckedProperty); }
        set { SetValue(CheckedProperty, value); }
    }
}
