/*
 * Builds the payment review page in code: a refill summary and an error box, then sections for the
 * fulfillment method, the store or shipping address, and the payment method, followed by submit
 * and exit buttons and a pharmacy help line.
 */
using System;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using TorvaNia.Base.Models;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;


namespace TorvaNia.Shared.Views;

public partial class PaymentReviewOrder : BasePage
{
    #region Layout ------------------------------------------

    private UIControls.ErrorBox ErrorBox;
    private Label PickupMethodLabel;
    private Label DeliveryTypeLabel;
    private StackLayout PaymentMethodError;

    /// <summary>
    /// The page's Resources must be assigned before the store and delivery bindings, because those
    /// bindings look up their converters by key.
    /// </summary>
    private void InitializeComponent()
    {
        // Converters that show either the pickup store section or the shipping address section
        EnumToBoolConverter storePickupConverter = new EnumToBoolConverter();
        storePickupConverter.TrueValues.Add(RefillFulfillmentMethod.Instore);
        storePickupConverter.TrueValues.Add(RefillFulfillmentMethod.Curbside);
        storePickupConverter.TrueValues.Add(RefillFulfillmentMethod.Locker);

        EnumToBoolConverter deliveryConverter = new EnumToBoolConverter();
        deliveryConverter.TrueValues.Add(RefillFulfillmentMethod.SameDayDelivery);
        deliveryConverter.TrueValues.Add(RefillFulfillmentMethod.USPSShipping);

        Resources = new ResourceDictionary
        {
            { "StorePickupConverter", storePickupConverter },
            { "DeliveryConverter", deliveryConverter }
        };

        StackLayout pageLayout = new StackLayout
        {
            Padding = new Thickness(10, 20),
            Style = LookupStyle("FormViewWhite")
        };

        pageLayout.Children.Add(new Label
        {
            Style = LookupStyle("HeaderLabel1Style"),
            Text = LookupAppText("PaymentReviewOrder_Header")
        });

        PrescriptionRefillSummary refillSummary = new PrescriptionRefillSummary { Margin = new Thickness(0, 10, 0, 0) };
        refillSummary.SetBinding(PrescriptionRefillSummary.FulfillmentMethodProperty, "Data.RefillFulfillmentMethod");
        refillSummary.SetBinding(PrescriptionRefillSummary.PatientProfilesProperty, "Data.SelectedPrescriptions");
        refillSummary.SetValue(PrescriptionRefillSummary.ShowCostsProperty, true);
        refillSummary.SetBinding(PrescriptionRefillSummary.StoreFulfillmentConfigProperty, "Data.StoreFulfillmentConfig");
        pageLayout.Children.Add(refillSummary);

        ErrorBox = new UIControls.ErrorBox { IsVisible = false };
        pageLayout.Children.Add(ErrorBox);

        StackLayout sectionsLayout = new StackLayout
        {
            Margin = new Thickness(10, 20, 10, 0),
            Spacing = 20
        };

        // Pickup method summary
        Grid pickupMethodGrid = CreateSummaryGrid(3);
        pickupMethodGrid.Children.Add(new Label
        {
            Style = LookupStyle("HeaderLabel3Style"),
            Text = LookupAppText("PaymentReviewOrder_Method")
        });

        PickupMethodLabel = new Label { Style = LookupStyle("BodyLabelStyle") };
        Grid.SetRow(PickupMethodLabel, 1);
        pickupMethodGrid.Children.Add(PickupMethodLabel);

        pickupMethodGrid.Children.Add(CreateEditButton(OnEditPickupMethodClicked));

        Span cutoffTimeSpan = new Span();
        cutoffTimeSpan.SetBinding(Span.TextProperty, "Data.StoreFulfillmentConfig.SameDayCutoffTime", stringFormat: "{0:t}");

        Label sameDayDisclaimerLabel = new Label
        {
            Style = LookupStyle("BodyLabelDetailStyle"),
            FormattedText = new FormattedString
            {
                Spans =
                {
                    new Span { Text = LookupAppText("PaymentFulfillmentMethod_DeliveryDisclaimerPtOne") },
                    new Span { Text = " " },
                    cutoffTimeSpan,
                    new Span { Text = " " },
                    new Span { Text = LookupAppText("PaymentFulfillmentMethod_DeliveryDisclaimerPtTwo") }
                }
            }
        };
        Grid.SetRow(sameDayDisclaimerLabel, 2);
        Grid.SetColumnSpan(sameDayDisclaimerLabel, 2);
        sameDayDisclaimerLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Data.RefillFulfillmentMethod",
            converter: (IValueConverter)LookupStaticResource("EnumToBool"), converterParameter: RefillFulfillmentMethod.SameDayDelivery));
        pickupMethodGrid.Children.Add(sameDayDisclaimerLabel);

        sectionsLayout.Children.Add(pickupMethodGrid);
        sectionsLayout.Children.Add(new BoxView { Style = LookupStyle("SeparatorStyle") });

        // Pickup store summary
        StackLayout storeSection = new StackLayout { Spacing = 20 };
        storeSection.SetBinding(VisualElement.IsVisibleProperty, "Data.RefillFulfillmentMethod",
            converter: (IValueConverter)LookupStaticResource("StorePickupConverter"));

        StackLayout storeDetails = new StackLayout { Spacing = 7 };
        storeDetails.Children.Add(new Label
        {
            Style = LookupStyle("HeaderLabel3Style"),
            Text = LookupAppText("PaymentReviewOrder_Store")
        });

        Label storeLabel = new Label { Style = LookupStyle("BodyLabelStyle") };
        storeLabel.SetBinding(Label.TextProperty, "Data.SelectedStore",
            converter: (IValueConverter)LookupStaticResource("StoreToString"));
        storeDetails.Children.Add(storeLabel);

        storeSection.Children.Add(storeDetails);
        storeSection.Children.Add(new BoxView { Style = LookupStyle("SeparatorStyle") });
        sectionsLayout.Children.Add(storeSection);

        // Shipping address summary
        StackLayout deliverySection = new StackLayout { Spacing = 20 };
        deliverySection.SetBinding(VisualElement.IsVisibleProperty, "Data.RefillFulfillmentMethod",
            converter: (IValueConverter)LookupStaticResource("DeliveryConverter"));

        Grid shippingAddressGrid = CreateSummaryGrid(2);
        DeliveryTypeLabel = new Label { Style = LookupStyle("HeaderLabel3Style") };
        shippingAddressGrid.Children.Add(DeliveryTypeLabel);

        Label shippingAddressLabel = new Label { Style = LookupStyle("BodyLabelStyle") };
        Grid.SetRow(shippingAddressLabel, 1);
        shippingAddressLabel.SetBinding(Label.TextProperty, "Data.ShippingAddress",
            converter: (IValueConverter)LookupStaticResource("ShippingAddressToString"));
        shippingAddressGrid.Children.Add(shippingAddressLabel);

        shippingAddressGrid.Children.Add(CreateEditButton(OnEditShippingAddressClicked));

        deliverySection.Children.Add(shippingAddressGrid);
        deliverySection.Children.Add(new BoxView { Style = LookupStyle("SeparatorStyle") });
        sectionsLayout.Children.Add(deliverySection);

        // Payment method summary
        Grid paymentMethodGrid = CreateSummaryGrid(3);
        paymentMethodGrid.Children.Add(new Label
        {
            Style = LookupStyle("HeaderLabel3Style"),
            Text = LookupAppText("PaymentReviewOrder_PaymentMethod")
        });

        Span cardNameSpan = new Span();
        cardNameSpan.SetBinding(Span.TextProperty, "Data.PaymentMethod.CardName");
        Span cardNumberSpan = new Span();
        cardNumberSpan.SetBinding(Span.TextProperty, "Data.PaymentMethod.cardNo", stringFormat: " *{0}");
        Span expirySpan = new Span
        {
            FontSize = 14,
            TextColor = new Color(0.4f, 0.4f, 0.4f, 1f)
        };
        expirySpan.SetBinding(Span.TextProperty, "Data.PaymentMethod.ExpiryDisplay", stringFormat: "Exp {0}");

        Label paymentMethodLabel = new Label
        {
            Style = LookupStyle("BodyLabelStyle"),
            FormattedText = new FormattedString
            {
                Spans =
                {
                    cardNameSpan,
                    cardNumberSpan,
                    new Span { Text = Environment.NewLine },
                    expirySpan
                }
            }
        };
        Grid.SetRow(paymentMethodLabel, 1);
        paymentMethodGrid.Children.Add(paymentMethodLabel);

        paymentMethodGrid.Children.Add(CreateEditButton(OnEditPaymentMethodClicked));

        PaymentMethodError = new StackLayout
        {
            IsVisible = false,
            Orientation = StackOrientation.Horizontal
        };
        Grid.SetRow(PaymentMethodError, 2);
        Grid.SetColumnSpan(PaymentMethodError, 2);
        PaymentMethodError.Children.Add(new Image
        {
            HeightRequest = 16,
            WidthRequest = 16,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
            Source = ImageSource.FromFile("Error_Red")
        });
        PaymentMethodError.Children.Add(new Label
        {
            Style = LookupStyle("ErrorLabelStyle"),
            Text = LookupAppText("PaymentReviewOrder_UpdateOrChangePaymentMethod")
        });
        paymentMethodGrid.Children.Add(PaymentMethodError);

        sectionsLayout.Children.Add(paymentMethodGrid);
        sectionsLayout.Children.Add(new BoxView { Style = LookupStyle("SeparatorStyle") });

        // Submit and exit buttons
        sectionsLayout.Children.Add(CreateActionButton("PaymentReviewOrder_SubmitPayment", "ColorButton", OnSubmitPaymentClicked));
        sectionsLayout.Children.Add(CreateActionButton("PaymentReviewOrder_ExitWithoutPaying", "WhiteButtonBold", OnExitClicked));

        // Pharmacy help
        StackLayout helpLayout = new StackLayout
        {
            Margin = new Thickness(0, 5, 0, 0),
            Spacing = 3
        };
        helpLayout.Children.Add(new Label
        {
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            Style = LookupStyle("HeaderLabel3Style"),
            Text = LookupAppText("PaymentReviewOrder_NeedHelp")
        });

        Label pharmacyPhoneLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            Style = LookupStyle("BodyLabelStyle")
        };
        pharmacyPhoneLabel.SetBinding(Label.TextProperty, "Data.SelectedStore.vcPharmacyPhone",
            converter: (IValueConverter)LookupStaticResource("PhoneNumberDisplay"),
            stringFormat: LookupAppText("PaymentReviewOrder_CallPharmacy"));
        helpLayout.Children.Add(pharmacyPhoneLabel);

        sectionsLayout.Children.Add(helpLayout);
        pageLayout.Children.Add(sectionsLayout);

        MainContent = pageLayout;


        Grid CreateSummaryGrid(int rowCount)
        {
            Grid grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(new GridLength(7, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(3, GridUnitType.Star))
                },
                RowSpacing = 7
            };
            for (int row = 0; row < rowCount; row++)
            {
                grid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            }
            return grid;
        }

        Button CreateEditButton(EventHandler clicked)
        {
            Button editButton = CreateActionButton("Btn_Edit", "WhiteButtonBold", clicked);
            Grid.SetRowSpan(editButton, 2);
            Grid.SetColumn(editButton, 1);
            return editButton;
        }

        Button CreateActionButton(string textKey, string styleKey, EventHandler clicked)
        {
            Button button = new Button
            {
                FontSize = 16,
                Style = LookupStyle(styleKey),
                Text = LookupAppText(textKey),
                VerticalOptions = LayoutOptions.Center
            };
            AutomationProperties.SetIsInAccessibleTree(button, true);
            AutomationProperties.SetName(button, button.Text);
            button.Clicked += clicked;
            return button;
        }
    }


    // Resolves a resource from the page first, then from the application
    private object LookupStaticResource(string key)
    {
        // Page resources are checked first, so a page converter wins over an application resource
        // with the same key.
        if (Resources.TryGetValue(key, out object value))
        {
            return value;
        }

        // If neither dictionary has the key, value stays null and is returned as null.
        Application.Current.Resources.TryGetValue(key, out value);
        return value;
    }


    private Style LookupStyle(string key) => (Style)LookupStaticResource(key);


    // Returns the localized text for the given key
    private static string LookupAppText(string key) => (string)((IMarkupExtension)new AppText { Text = key }).ProvideValue(null);

    #endregion
}
