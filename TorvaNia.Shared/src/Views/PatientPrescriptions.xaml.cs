/*
 * Builds the prescriptions tab in code: four sections bound to Prescriptions lists, plus a history
 * list that starts hidden.
 */
namespace TorvaNia.Shared.Views;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using TorvaNia.Shared.i18n;

public partial class PatientPrescriptions : BasePageTabbed
{
	private void InitializeComponent()
	{
		var resources = Application.Current.Resources;
		static string Localized(string key) => (string)((IMarkupExtension)new AppText { Text = key }).ProvideValue(null);

		@this = this;
		RxView = new StackLayout();
		PayNowButton = new Button();
		HistoryView = new StackLayout();

		var content = new Grid();
		content.Padding = new Thickness(20d);
		content.BackgroundColor = Colors.White;

		RxView.Spacing = 10d;

		// Ready for pickup
		var readyPickupGrid = new Grid();
		readyPickupGrid.ColumnDefinitions = new ColumnDefinitionCollection { new ColumnDefinition(new GridLength(7d, GridUnitType.Star)), new ColumnDefinition(new GridLength(3d, GridUnitType.Star)) };
		readyPickupGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Prescriptions.ReadyPickup", converter: (IValueConverter)resources["IEnumerableIsNullOrEmpty"], converterParameter: "True"));
		readyPickupGrid.RowDefinitions = new RowDefinitionCollection { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto) };
		readyPickupGrid.RowSpacing = 10d;

		var readyPickupHeader = new Label();
		readyPickupHeader.Style = (Style)resources["HeaderLabel1Style"];
		readyPickupHeader.Text = Localized("Prescriptions_ReadyPickup");
		readyPickupGrid.Children.Add(readyPickupHeader);

		PayNowButton.SetValue(Grid.ColumnProperty, 1);
		PayNowButton.Clicked += OnPayNowClicked;
		PayNowButton.IsVisible = false;
		PayNowButton.Style = (Style)resources["WhiteButtonBold"];
		PayNowButton.Text = Localized("Prescriptions_PayNow");
		readyPickupGrid.Children.Add(PayNowButton);

		var readyPickupList = new StackLayout();
		readyPickupList.SetValue(Grid.RowProperty, 1);
		readyPickupList.SetValue(Grid.ColumnSpanProperty, 2);
		readyPickupList.Spacing = 15d;
		readyPickupList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Prescriptions.ReadyPickup"));
		var readyPickupTemplate = new DataTemplate();
		readyPickupTemplate.LoadTemplate = new ReadyPickupItemTemplate { root = this, parentValues = new object[] { readyPickupTemplate, readyPickupList, readyPickupGrid, RxView, content, this } }.LoadDataTemplate;
		BindableLayout.SetItemTemplate(readyPickupList, readyPickupTemplate);
		readyPickupGrid.Children.Add(readyPickupList);
		RxView.Children.Add(readyPickupGrid);

		// In progress
		var inProgressView = new StackLayout();
		inProgressView.Margin = new Thickness(0d, 20d, 0d, 0d);
		inProgressView.SetBinding(VisualElement.IsVisibleProperty, new Binding("Prescriptions.InProgress", converter: (IValueConverter)resources["IEnumerableIsNullOrEmpty"], converterParameter: "True"));
		inProgressView.Spacing = 10d;

		var inProgressHeader = new Label();
		inProgressHeader.Style = (Style)resources["HeaderLabel1Style"];
		inProgressHeader.Text = Localized("Prescriptions_InProgress");
		inProgressView.Children.Add(inProgressHeader);

		var inProgressList = new StackLayout();
		inProgressList.Spacing = 15d;
		inProgressList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Prescriptions.InProgress"));
		var inProgressTemplate = new DataTemplate();
		inProgressTemplate.LoadTemplate = new InProgressItemTemplate { root = this, parentValues = new object[] { inProgressTemplate, inProgressList, inProgressView, RxView, content, this } }.LoadDataTemplate;
		BindableLayout.SetItemTemplate(inProgressList, inProgressTemplate);
		inProgressView.Children.Add(inProgressList);
		RxView.Children.Add(inProgressView);

		// Ready for refill
		var readyRefillView = new StackLayout();
		readyRefillView.Margin = new Thickness(0d, 20d, 0d, 0d);
		readyRefillView.SetBinding(VisualElement.IsVisibleProperty, new Binding("Prescriptions.ReadyRefill", converter: (IValueConverter)resources["IEnumerableIsNullOrEmpty"], converterParameter: "True"));
		readyRefillView.Spacing = 10d;

		var readyRefillHeader = new Label();
		readyRefillHeader.Style = (Style)resources["HeaderLabel1Style"];
		readyRefillHeader.Text = Localized("Prescriptions_ReadyRefill");
		readyRefillView.Children.Add(readyRefillHeader);

		var readyRefillInstruction = new Label();
		readyRefillInstruction.Style = (Style)resources["BodyLabelStyle"];
		readyRefillInstruction.Text = Localized("Prescriptions_RefillInstruction");
		readyRefillView.Children.Add(readyRefillInstruction);

		var readyRefillList = new StackLayout();
		readyRefillList.Spacing = 15d;
		readyRefillList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Prescriptions.ReadyRefill"));
		var readyRefillTemplate = new DataTemplate();
		readyRefillTemplate.LoadTemplate = new ReadyRefillItemTemplate { root = this, parentValues = new object[] { readyRefillTemplate, readyRefillList, readyRefillView, RxView, content, this } }.LoadDataTemplate;
		BindableLayout.SetItemTemplate(readyRefillList, readyRefillTemplate);
		readyRefillView.Children.Add(readyRefillList);
		RxView.Children.Add(readyRefillView);

		// Filled
		var filledView = new StackLayout();
		filledView.Margin = new Thickness(0d, 20d, 0d, 0d);
		filledView.SetBinding(VisualElement.IsVisibleProperty, new Binding("Prescriptions.Filled", converter: (IValueConverter)resources["IEnumerableIsNullOrEmpty"], converterParameter: "True"));
		filledView.Spacing = 10d;

		var filledHeader = new Label();
		filledHeader.Style = (Style)resources["HeaderLabel1Style"];
		filledHeader.Text = Localized("Prescriptions_Filled");
		filledView.Children.Add(filledHeader);

		var filledInstruction = new Label();
		filledInstruction.SetBinding(VisualElement.IsVisibleProperty, new Binding("AppConfig.IsPrescriptionsFilledRefillable", source: this));
		filledInstruction.Style = (Style)resources["BodyLabelStyle"];
		filledInstruction.Text = Localized("Prescriptions_RefillInstruction");
		filledView.Children.Add(filledInstruction);

		var filledList = new StackLayout();
		filledList.Spacing = 15d;
		filledList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Prescriptions.Filled"));
		var filledTemplate = new DataTemplate();
		filledTemplate.LoadTemplate = new FilledItemTemplate { root = this, parentValues = new object[] { filledTemplate, filledList, filledView, RxView, content, this } }.LoadDataTemplate;
		BindableLayout.SetItemTemplate(filledList, filledTemplate);
		filledView.Children.Add(filledList);
		RxView.Children.Add(filledView);

		content.Children.Add(RxView);

		// History
		HistoryView.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Prescriptions.History"));
		HistoryView.IsVisible = false;
		HistoryView.Spacing = 10d;

		var noHistoryLabel = new Label();
		noHistoryLabel.Margin = new Thickness(15d);
		noHistoryLabel.HorizontalOptions = LayoutOptions.Center;
		noHistoryLabel.Style = (Style)resources["BaseLabel"];
		noHistoryLabel.Text = Localized("Prescriptions_NoHistory");
		BindableLayout.SetEmptyView(HistoryView, noHistoryLabel);

		var historyTemplate = new DataTemplate();
		historyTemplate.LoadTemplate = new HistoryItemTemplate { root = this, parentValues = new object[] { historyTemplate, HistoryView, content, this } }.LoadDataTemplate;
		BindableLayout.SetItemTemplate(HistoryView, historyTemplate);
		content.Children.Add(HistoryView);

		MainContent = content;
	}
}
