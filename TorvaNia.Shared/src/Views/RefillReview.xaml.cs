/*
 * Builds the refill review page in code: store, contact, prescription and pickup-time sections,
 * each bound to page data with an edit button.
 */
using Microsoft.Maui.Controls.Xaml;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class RefillReview : BasePage
{
	private StackLayout InfoView;

	/// <summary>
	/// Resources must be replaced before the first page-level key lookup.
	/// </summary>
	private void InitializeComponent()
	{
		Resources = new ResourceDictionary();
		Resources.Add("contactConverter", new RefillReviewConverter.ContactToStringConverter());

		InfoView = new StackLayout { Style = (Style)FindStaticResource("FormViewWhite") };

		Label infoLabel = new() { Style = (Style)FindStaticResource("HeaderLabel1Style"), Text = "Confirm your information" };
		InfoView.Children.Add(infoLabel);

		var infoFormView = new StackLayout { Margin = new Thickness(0, 20, 0, 0), Spacing = 24 };

		var pickUpGrid = new Grid { ColumnDefinitions = new ColumnDefinitionCollection { new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) } }, RowDefinitions = new RowDefinitionCollection { new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto } }, RowSpacing = 7 };
		pickUpGrid.Children.Add(new Label { Style = (Style)FindStaticResource("HeaderLabel3Style"), Text = Translate("RefillReviewOrder_PickupStore") });
		var storeLabel = new Label { Style = (Style)FindStaticResource("BodyLabelStyle") };
		Grid.SetRow(storeLabel, 1);
		storeLabel.SetBinding(Label.TextProperty, new Binding("Data.SelectedStore", converter: (IValueConverter)FindStaticResource("StoreToString")));
		pickUpGrid.Children.Add(storeLabel);
		var editPickupStore = new Button { FontSize = 16 };
		Grid.SetRow(editPickupStore, 1);
		Grid.SetColumn(editPickupStore, 1);
		editPickupStore.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)true);
		editPickupStore.SetValue(AutomationProperties.NameProperty, Translate("Btn_Edit"));
		editPickupStore.Clicked += StoreReview_Clicked;
		editPickupStore.Style = (Style)FindStaticResource("WhiteButtonBold");
		editPickupStore.Text = Translate("Btn_Edit");
		editPickupStore.VerticalOptions = LayoutOptions.Start;
		pickUpGrid.Children.Add(editPickupStore);
		infoFormView.Children.Add(pickUpGrid);

		infoFormView.Children.Add(new BoxView { Style = (Style)FindStaticResource("SeparatorStyle") });

		var cardGrid = new Grid { ColumnDefinitions = new ColumnDefinitionCollection { new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) } }, RowDefinitions = new RowDefinitionCollection { new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto } }, RowSpacing = 7 };
		var contactHeaderLabel = new Label { Style = (Style)FindStaticResource("HeaderLabel3Style") };
		contactHeaderLabel.SetBinding(Label.TextProperty, new Binding("ContactLabel"));
		cardGrid.Children.Add(contactHeaderLabel);
		var contactLabel = new Label { Style = (Style)FindStaticResource("BodyLabelStyle") };
		Grid.SetRow(contactLabel, 1);
		contactLabel.SetBinding(Label.TextProperty, new Binding("Data.Contact", converter: (IValueConverter)FindStaticResource("contactConverter")));
		cardGrid.Children.Add(contactLabel);
		var editCardGrid = new Button { FontSize = 16 };
		Grid.SetRowSpan(editCardGrid, 2);
		Grid.SetColumn(editCardGrid, 1);
		editCardGrid.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)true);
		editCardGrid.SetValue(AutomationProperties.NameProperty, Translate("Btn_Edit"));
		editCardGrid.Clicked += ContactInfoReview_Clicked;
		editCardGrid.Style = (Style)FindStaticResource("WhiteButtonBold");
		editCardGrid.Text = Translate("Btn_Edit");
		editCardGrid.VerticalOptions = LayoutOptions.Start;
		cardGrid.Children.Add(editCardGrid);
		infoFormView.Children.Add(cardGrid);

		infoFormView.Children.Add(new BoxView { Style = (Style)FindStaticResource("SeparatorStyle") });

		var rxGrid = new Grid { ColumnDefinitions = new ColumnDefinitionCollection { new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) } }, RowDefinitions = new RowDefinitionCollection { new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto } }, RowSpacing = 7 };
		rxGrid.Children.Add(new Label { Style = (Style)FindStaticResource("HeaderLabel3Style"), Text = Translate("RefillReview_RxLabel") });

		var rxStackLayout = new StackLayout();
		Grid.SetRow(rxStackLayout, 1);

		var autoLabel = new Label();
		autoLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
		autoLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAutoRefillEnabled"));
		autoLabel.Style = (Style)FindStaticResource("RefillReviewAutofillLabelStyle");
		autoLabel.Text = Translate("Label_Autofill");
		rxStackLayout.Children.Add(autoLabel);

		var rxStackLayoutAutoRefillEnabled = new StackLayout();
		rxStackLayoutAutoRefillEnabled.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Data.RxNumbers"));
		rxStackLayoutAutoRefillEnabled.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAutoRefillEnabled"));

		BindableLayout.SetItemTemplate(rxStackLayoutAutoRefillEnabled, new DataTemplate(() =>
		{
            Grid grid = new()
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) }
                },
				RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                RowSpacing = 7
			};

            Label label = new()
            {
                Text = Translate("RefillReview_RxLabel"),
                Style = (Style)FindStaticResource("HeaderLabel3Style")
			};

            Label subLabel = new()
			{
				Style = (Style)FindStaticResource("BodyLabelStyle")
			};
			Grid.SetRow(subLabel, 1);

            subLabel.SetBinding(Label.TextProperty, new Binding("RxNumber", BindingMode.Default));

            grid.Children.Add(label);
			grid.Children.Add(subLabel);

            return grid;
        }));

		rxStackLayout.Children.Add(rxStackLayoutAutoRefillEnabled);

		var rxStackLayoutAutoRefillDisabled = new StackLayout();

		rxStackLayoutAutoRefillDisabled.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Data.RxNumbers"));
		rxStackLayoutAutoRefillDisabled.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAutoRefillDisabled"));

		BindableLayout.SetItemTemplate(rxStackLayoutAutoRefillDisabled, new DataTemplate(() =>
		{
            Grid grid = new()
			{
				ColumnDefinitions = new ColumnDefinitionCollection
				{
					new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) }
				},
				RowDefinitions = new RowDefinitionCollection
				{
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
				RowSpacing = 7
			};

            Label label = new()
			{
                Text = Translate("RefillReview_RxLabel"),
				Style = (Style)FindStaticResource("HeaderLabel3Style")
			};

            Label subLabel = new()
			{
				Style = (Style)FindStaticResource("BodyLabelStyle")
			};
			Grid.SetRow(subLabel, 1);

            subLabel.SetBinding(Label.TextProperty, new Binding("RxNumber", BindingMode.Default));

            grid.Children.Add(label);
			grid.Children.Add(subLabel);

            return grid;
        }));

		rxStackLayout.Children.Add(rxStackLayoutAutoRefillDisabled);

		var definitionLabel = new Label
		{
			Padding = new Thickness(10, 0, 0, 20),
			HorizontalOptions = LayoutOptions.Start
		};

		definitionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAutoRefillEnabled"));
		definitionLabel.Style = (Style)FindStaticResource("RequiredLabel");

		var requestAutofill = new FormattedString();
		requestAutofill.Spans.Add(new Span { Text = Translate("Label_RequestAutofill") });

		Span autofillInfoSpan = new Span { Style = (Style)FindStaticResource("RefillReviewAutofillInfoLabelStyle"), Text = " ⓘ      " };
		var autofillTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
		autofillTap.Tapped += AutofillClicked;
		autofillInfoSpan.GestureRecognizers.Add(autofillTap);

		requestAutofill.Spans.Add(autofillInfoSpan);

        definitionLabel.FormattedText = requestAutofill;
		rxStackLayout.Children.Add(definitionLabel);
		rxGrid.Children.Add(rxStackLayout);

		var editCardAutofill = new Button { FontSize = 16 };
		Grid.SetRow(editCardAutofill, 1);
		Grid.SetColumn(editCardAutofill, 1);
		editCardAutofill.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)true);
		editCardAutofill.SetValue(AutomationProperties.NameProperty, Translate("Btn_Edit"));
		editCardAutofill.Clicked += RxReview_Clicked;
		editCardAutofill.Style = (Style)FindStaticResource("WhiteButtonBold");
		editCardAutofill.Text = Translate("Btn_Edit");
		editCardAutofill.VerticalOptions = LayoutOptions.Center;
		rxGrid.Children.Add(editCardAutofill);
		infoFormView.Children.Add(rxGrid);
		infoFormView.Children.Add(new BoxView { Style = (Style)FindStaticResource("SeparatorStyle") });

		var pickupGrid = new Grid { ColumnDefinitions = new ColumnDefinitionCollection { new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) } } };
		pickupGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("DisplayRefillPickupTime"));
		pickupGrid.RowDefinitions = new RowDefinitionCollection { new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto } };
		pickupGrid.RowSpacing = 7;
		pickupGrid.Children.Add(new Label { Style = (Style)FindStaticResource("HeaderLabel3Style"), Text = Translate("RefillReviewOrder_PickupTime") });
		var pickupTimeLabel = new Label { Style = (Style)FindStaticResource("BodyLabelStyle") };
		Grid.SetRow(pickupTimeLabel, 1);
		pickupTimeLabel.SetBinding(Label.TextProperty, new Binding("Data.PickupTime", stringFormat: "{0:dddd MMM d, h:mm tt}"));
		pickupGrid.Children.Add(pickupTimeLabel);
		var editPickupReview = new Button { FontSize = 16 };
		Grid.SetRowSpan(editPickupReview, 2);
		Grid.SetColumn(editPickupReview, 1);
		editPickupReview.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)true);
		editPickupReview.SetValue(AutomationProperties.NameProperty, Translate("Btn_Edit"));
		editPickupReview.Clicked += PickupReview_Clicked;
		editPickupReview.Style = (Style)FindStaticResource("WhiteButtonBold");
		editPickupReview.Text = Translate("Btn_Edit");
		editPickupReview.VerticalOptions = LayoutOptions.Center;
		pickupGrid.Children.Add(editPickupReview);
		infoFormView.Children.Add(pickupGrid);

		InfoView.Children.Add(infoFormView);
		MainContent = InfoView;
	}

	private object FindStaticResource(string key)
	{
		// Page resources are checked first, so "contactConverter" resolves here; other keys come
		// from application resources.
		if (Resources.TryGetValue(key, out var value))
			return value;
		return Application.Current.Resources[key];
	}

	/// <summary>
	/// Goes through AppText without a service provider; a key with no text comes back unchanged.
	/// </summary>
	private static string Translate(string key) =>
		(string)((IMarkupExtension)new AppText { Text = key }).ProvideValue(null);
}
