/*
 * A MAUI view that displays one selectable payment card and exposes bindable properties for the
 * card data, its selection state, and a set-as-default command with its parameter. Only the
 * selection state has behaviour here. Each change to IsSelected runs a static callback that
 * recolours the outer frame's border, so the frame shows which card is selected.
 */
#nullable disable
namespace TorvaNia.Shared.UIControls;

public partial class CardWalletView : global::Microsoft.Maui.Controls.ContentView
{
	/// <summary>The backing store for the <see cref="CardInfo" /> bindable property.</summary>
	public static readonly global::Microsoft.Maui.Controls.BindableProperty CardInfoProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("CardInfo", typeof(TorvaNia.Base.Models.PaymentsModels.SelectablePaymentMethodResponse), typeof(UIControls.CardWalletView), default(TorvaNia.Base.Models.PaymentsModels.SelectablePaymentMethodResponse), global::Microsoft.Maui.Controls.BindingMode.OneWay);

	/// <summary>The backing store for the <see cref="IsSelected" /> bindable property.</summary>
	public static readonly global::Microsoft.Maui.Controls.BindableProperty IsSelectedProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("IsSelected", typeof(bool), typeof(UIControls.CardWalletView), null, global::Microsoft.Maui.Controls.BindingMode.TwoWay, propertyChanged: OnIsSelectedChanged);

	/// <summary>The backing store for the <see cref="SetAsDefaultCommand" /> bindable property.</summary>
	public static readonly global::Microsoft.Maui.Controls.BindableProperty SetAsDefaultCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("SetAsDefaultCommand", typeof(global::System.Windows.Input.ICommand), typeof(UIControls.CardWalletView), default(global::System.Windows.Input.ICommand), global::Microsoft.Maui.Controls.BindingMode.OneWay);

	/// <summary>The backing store for the <see cref="SetAsDefaultCommandParameter" /> bindable property.</summary>
	public static readonly global::Microsoft.Maui.Controls.BindableProperty SetAsDefaultCommandParameterProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("SetAsDefaultCommandParameter", typeof(object), typeof(UIControls.CardWalletView), default(object), global::Microsoft.Maui.Controls.BindingMode.OneWay);

	/// <summary>
	/// Card data, bound one way, read from and written to the CardInfoProperty store.
	/// </summary>
	public TorvaNia.Base.Models.PaymentsModels.SelectablePaymentMethodResponse CardInfo
	{
		get => (TorvaNia.Base.Models.PaymentsModels.SelectablePaymentMethodResponse)GetValue(CardInfoProperty);
		set => SetValue(CardInfoProperty, value);
	}

	/// <summary>
	/// Bound two way, so a change made on the view also reaches the source. Setting a different
	/// value triggers OnIsSelectedChanged.
	/// </summary>
	public bool IsSelected
	{
		get => (bool)GetValue(IsSelectedProperty);
		set => SetValue(IsSelectedProperty, value);
	}

	/// <summary>
	/// Command for making this card the default, bound one way together with
	/// SetAsDefaultCommandParameter below.
	/// </summary>
	public global::System.Windows.Input.ICommand SetAsDefaultCommand
	{
		get => (global::System.Windows.Input.ICommand)GetValue(SetAsDefaultCommandProperty);
		set => SetValue(SetAsDefaultCommandProperty, value);
	}

	public object SetAsDefaultCommandParameter
	{
		get => GetValue(SetAsDefaultCommandParameterProperty);
		set => SetValue(SetAsDefaultCommandParameterProperty, value);
	}

	/// <summary>
	/// InitializeComponent builds the XAML tree, including OuterFrame, which OnIsSelectedChanged
	/// later writes to.
	/// </summary>
	public CardWalletView()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Reads view.IsSelected rather than newValue. For example, true sets the border to the
	/// application resource "MainColor1", and false sets it to transparent.
	/// </summary>
	private static void OnIsSelectedChanged(global::Microsoft.Maui.Controls.BindableObject bindable, object oldValue, object newValue)
	{
		// The pattern match skips any bindable object that is not a CardWalletView.
		if (bindable is CardWalletView view)
		{
			view.OuterFrame.BorderColor = view.IsSelected
				? (global::Microsoft.Maui.Graphics.Color)global::Microsoft.Maui.Controls.Application.Current.Resources["MainColor1"]
				: global::Microsoft.Maui.Graphics.Colors.Transparent;
		}
	}
}
