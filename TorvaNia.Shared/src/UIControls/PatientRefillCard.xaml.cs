/*
 * A card control that shows a patient profile and can be toggled selected or unselected. A tap
 * runs OnCardSelected, which flips IsSelected and then runs SelectCommand with the card as its
 * parameter. Each change of IsSelected goes through OnIsSelectedChanged to SetSelectedColors,
 * which recolours the refill section and the check label. The view model gets the new state
 * through the two-way binding.
 */
using System.Windows.Input;

namespace TorvaNia.Shared.UIControls;

public partial class PatientRefillCard : Frame
{
    public static readonly BindableProperty ViewDetailsCommandProperty = BindableProperty.Create(nameof(ViewDetailsCommand), typeof(ICommand), typeof(PatientRefillCard), null, propertyChanged: null);
    public static readonly BindableProperty SelectCommandProperty = BindableProperty.Create(nameof(SelectCommand), typeof(ICommand), typeof(PatientRefillCard), null, propertyChanged: null);

    public static readonly BindableProperty PatientProfileProperty = BindableProperty.Create(
        nameof(PatientProfile),
        typeof(TorvaNia.Base.Models.PatientModels.PatientProfile),
        typeof(PatientRefillCard),
        null,
        propertyChanged: null
    );

    public static readonly BindableProperty IsSelectableProperty = BindableProperty.Create(
        nameof(IsSelectable),
        typeof(bool),
        typeof(PatientRefillCard),
        null,
        propertyChanged: null
    );

    /// <summary>
    /// Two-way binding lets a toggle made by a tap reach the bound view model. OnIsSelectedChanged
    /// runs only when the value actually changes.
    /// </summary>
    public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
        nameof(IsSelected),
        typeof(bool),
        typeof(PatientRefillCard),
        null,
        BindingMode.TwoWay,
        propertyChanged: OnIsSelectedChanged
    );

    public bool IsSelected
    {
        get => (bool)GetValue(IsSelectedProperty);
        set => SetValue(IsSelectedProperty, value);
    }

    public bool IsSelectable
    {
        get => (bool)GetValue(IsSelectableProperty);
        set => SetValue(IsSelectableProperty, value);
    }

    public TorvaNia.Base.Models.PatientModels.PatientProfile PatientProfile
    {
        get => (TorvaNia.Base.Models.PatientModels.PatientProfile)GetValue(PatientProfileProperty);
        set => SetValue(PatientProfileProperty, value);
    }
    public ICommand SelectCommand
    {
        get => (ICommand)GetValue(SelectCommandProperty);
        set => SetValue(SelectCommandProperty, value);
    }

    public ICommand ViewDetailsCommand
    {
        get => (ICommand)GetValue(ViewDetailsCommandProperty);
        set => SetValue(ViewDetailsCommandProperty, value);
    }

    public PatientRefillCard()
	{
		this.InitializeComponent();
	}

    /// <summary>
    /// IsSelected is flipped before SelectCommand runs, so the command already sees the new state.
    /// A null command, or one whose CanExecute returns false, leaves only the toggle.
    /// </summary>
    void OnCardSelected(object sender, EventArgs e)
    {
        IsSelected = !IsSelected;
        if (SelectCommand?.CanExecute(this) ?? false)
            SelectCommand.Execute(this);
    }



	static void OnIsSelectedChanged(BindableObject bindable, object oldValue, object newValue)
	{
		if (bindable is PatientRefillCard card)
		{
			card.SetSelectedColors();
		}
	}

	/// <summary>
	/// Reads the MainColor1 and MainLabelColor colours from Application.Current.Resources. When
	/// selected, the refill section takes MainColor1 and the check label turns white. When
	/// unselected, the section turns transparent and the label goes back to MainLabelColor.
	/// </summary>
	void SetSelectedColors()
	{
		if (IsSelected)
		{
			this.RefillSection.BackgroundColor = (Color)Application.Current.Resources["MainColor1"];
			this.CheckLabel.TextColor = Colors.White;
		}
		else
		{
			this.RefillSection.BackgroundColor = Colors.Transparent;
			this.CheckLabel.TextColor = (Color)Application.Current.Resources["MainLabelColor"];
		}
	}
}
