/*
 * Builds the prescription detail page entirely in code. It lays out a status grid, then a detail
 * area with instructions, details, store and doctor sections on a separator-colored background,
 * then a column of action buttons, and hands the root to MainContent. Styles and colors come from
 * LookupResource, fixed text from Translate, and grid cells are filled through AddGridLabel.
 * Section visibility and values follow bindings to view-model property names.
 */
using TorvaNia.Shared.Services;
using TorvaNia.Shared.UIControls;
using TorvaNia.Shared.ViewModels;
using TorvaNia.Shared.i18n;
using TorvaNia.Base.Models;
using System.Net.Mail;
using TorvaNia.RxWebApi;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace TorvaNia.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientPrescriptionDetail : BasePage
    {
        /// <summary>
        /// Assigned only inside InitializeComponent, so these stay null until it has run.
        /// </summary>
        private StackLayout StatusView;
        private StackLayout DetailView;
        private Grid InstructionsGrid;
        private Grid DetailsGrid;
        private StackLayout ButtonsView;
        private Label RequestedLabel;
        /// <summary>
        /// Its Clicked handler and visibility binding are attached in InitializeComponent, where
        /// RequestedLabel also starts hidden.
        /// </summary>
        private Button RequestCancelButton;

        /// <summary>
        /// Page resources win over application resources; a key found in neither yields null, so
        /// the style or color is left unset.
        /// </summary>
        private object LookupResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// The as cast turns a resource of another type into null, leaving the style unset instead
        /// of throwing.
        /// </summary>
        private Style StyleResource(string key) => LookupResource(key) as Style;

        private Color ColorResource(string key) => LookupResource(key) as Color;

        /// <summary>
        /// ProvideValue gets no service provider, and its result is cast straight to string.
        /// </summary>
        private static string Translate(string key)
        {
            // Uses the same AppText extension as markup, so lookups in code and XAML stay in step.
            return (string)((IMarkupExtension)new AppText { Text = key }).ProvideValue(null);
        }

        private Label CreateLabel(string styleKey)
        {
            // A missing style key gives a null Style, so the label keeps its default look.
            return new Label { Style = StyleResource(styleKey) };
        }

        /// <summary>
        /// Adds the label to the grid at the given cell; callers set span, text and bindings
        /// afterwards.
        /// </summary>
        private Label AddGridLabel(Grid grid, int row, int column, string styleKey)
        {
            var label = CreateLabel(styleKey);
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            grid.Children.Add(label);
            return label;
        }

        /// <summary>
        /// Builds the layout in code; the bindings resolve against whatever BindingContext the page
        /// later receives.
        /// </summary>
        private void InitializeComponent()
        {
            var root = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                Spacing = 0d,
                VerticalOptions = LayoutOptions.Fill
            };

            // Status section
            StatusView = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                Spacing = 20d,
                Style = StyleResource("FormView"),
                VerticalOptions = LayoutOptions.Start
            };

            var statusGrid = new Grid
            {
                BackgroundColor = ColorResource("FormBackgroundColor"),
                ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(new GridLength(44d)),
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(new GridLength(30d))),
                RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(new GridLength(44d)),
                    new RowDefinition(GridLength.Auto)),
                ColumnSpacing = 5d,
                RowSpacing = 10d
            };

            var statusHeader = AddGridLabel(statusGrid, 0, 0, "HeaderStyle");
            Grid.SetColumnSpan(statusHeader, 2);
            statusHeader.Text = Translate("PrescriptionDetail_StatusLabel");

            var statusIcon = AddGridLabel(statusGrid, 1, 0, "AutoRefill_FontIcontStyle");
            statusIcon.VerticalOptions = LayoutOptions.Start;
            statusIcon.FontSize = 30d;
            statusIcon.Text = "0";
            statusIcon.TextColor = ColorResource("RefillCheckColor");

            var statusLabel = AddGridLabel(statusGrid, 1, 1, "BaseLabel");
            statusLabel.SetBinding(Label.TextProperty, "PrescriptionStatus");

            var autofillIconLayout = new StackLayout();
            Grid.SetRow(autofillIconLayout, 2);
            Grid.SetColumn(autofillIconLayout, 0);
            AutomationProperties.SetIsInAccessibleTree(autofillIconLayout, true);
            AutomationProperties.SetName(autofillIconLayout, "Refill Ready");
            autofillIconLayout.SetBinding(VisualElement.IsVisibleProperty, "IsAutofill");
            var autofillIcon = CreateLabel("AutoRefill_FontIcontStyle");
            autofillIcon.Text = "R";
            autofillIconLayout.Children.Add(autofillIcon);
            statusGrid.Children.Add(autofillIconLayout);

            var autofillLabel = AddGridLabel(statusGrid, 2, 1, "BaseLabel");
            autofillLabel.SetBinding(VisualElement.IsVisibleProperty, "IsAutofill");
            autofillLabel.Text = Translate("PrescriptionDetail_AutofillLabel");

            StatusView.Children.Add(statusGrid);
            root.Children.Add(StatusView);
            root.Children.Add(new DividerView());

            // Detail section
            DetailView = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                Style = StyleResource("FormView"),
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var sectionsLayout = new StackLayout
            {
                Padding = new Thickness(0d),
                BackgroundColor = ColorResource("FormSeparatorColor"),
                Spacing = 1d
            };

            // Instructions
            InstructionsGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Auto)),
                RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Auto)),
                Padding = new Thickness(0d, 10d),
                BackgroundColor = ColorResource("FormBackgroundColor"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 5d,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var instructionsHeader = AddGridLabel(InstructionsGrid, 0, 0, "HeaderStyle");
            instructionsHeader.Text = Translate("PrescriptionDetail_InstructionLabel");

            var pillImageLayout = new StackLayout();
            Grid.SetRow(pillImageLayout, 1);
            Grid.SetColumn(pillImageLayout, 1);
            pillImageLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowPillImage");

            var pillImage = new Image
            {
                Aspect = Aspect.AspectFit,
                HeightRequest = 100d
            };
            pillImage.SetBinding(Image.SourceProperty, "Prescription.imageUrl");
            var pillImageTap = new TapGestureRecognizer();
            pillImageTap.SetBinding(TapGestureRecognizer.CommandProperty, "PillImageTappedCommand");
            pillImage.GestureRecognizers.Add(pillImageTap);
            pillImageLayout.Children.Add(pillImage);

            var enlargeLabel = CreateLabel("ImageEnlargeLabel");
            enlargeLabel.Text = Translate("PrescriptionDetail_DrugImageEnlargeText");
            pillImageLayout.Children.Add(enlargeLabel);
            InstructionsGrid.Children.Add(pillImageLayout);

            var sigLabel = AddGridLabel(InstructionsGrid, 1, 0, "BaseLabel");
            sigLabel.SetBinding(Label.TextProperty, "Prescription.sigText");

            sectionsLayout.Children.Add(InstructionsGrid);

            // Details
            DetailsGrid = new Grid
            {
                Padding = new Thickness(0d, 20d),
                BackgroundColor = ColorResource("FormBackgroundColor"),
                RowSpacing = 5d
            };
            DetailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(90d) });
            DetailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });
            for (int i = 0; i < 8; i++)
                DetailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var detailsHeader = AddGridLabel(DetailsGrid, 0, 0, "HeaderStyle");
            Grid.SetColumnSpan(detailsHeader, 2);
            detailsHeader.Text = Translate("PrescriptionDetail_DetailsLabel");

            AddGridLabel(DetailsGrid, 1, 0, "PrescriptionLabelStyle").Text = Translate("PrescriptionDetail_RxLabel");
            AddGridLabel(DetailsGrid, 1, 1, "BaseLabel").SetBinding(Label.TextProperty, "RxText");

            var priceLabel = AddGridLabel(DetailsGrid, 2, 0, "PrescriptionLabelStyle");
            priceLabel.SetBinding(VisualElement.IsVisibleProperty, "IsShowPatientPay");
            priceLabel.Text = Translate("PrescriptionDetail_PriceLabel");
            var priceValue = AddGridLabel(DetailsGrid, 2, 1, "BaseLabel");
            priceValue.SetBinding(VisualElement.IsVisibleProperty, "IsShowPatientPay");
            priceValue.SetBinding(Label.TextProperty, "PatientPayText");

            AddGridLabel(DetailsGrid, 3, 0, "PrescriptionLabelStyle").Text = Translate("PrescriptionDetail_RefillsLabel");
            AddGridLabel(DetailsGrid, 3, 1, "BaseLabel").SetBinding(Label.TextProperty, "RefillText");

            AddGridLabel(DetailsGrid, 4, 0, "PrescriptionLabelStyle").Text = Translate("PrescriptionDetail_SoldLabel");
            AddGridLabel(DetailsGrid, 4, 1, "BaseLabel").SetBinding(Label.TextProperty, "SoldText");

            AddGridLabel(DetailsGrid, 5, 0, "PrescriptionLabelStyle").Text = Translate("PrescriptionDetail_ExpiresLabel");
            AddGridLabel(DetailsGrid, 5, 1, "BaseLabel").SetBinding(Label.TextProperty, "ExpiresText");

            sectionsLayout.Children.Add(DetailsGrid);

            // Store
            var storeLayout = new StackLayout
            {
                Padding = new Thickness(0d, 20d),
                BackgroundColor = ColorResource("FormBackgroundColor")
            };
            storeLayout.SetBinding(VisualElement.IsVisibleProperty, "IsShowStoreSection");
            var storeHeader = CreateLabel("HeaderStyle");
            storeHeader.Text = Translate("PrescriptionDetail_StoreLabel");
            storeLayout.Children.Add(storeHeader);
            var storeAddress = CreateLabel("BaseLabel");
            storeAddress.SetBinding(Label.TextProperty, "StoreAddressText");
            storeLayout.Children.Add(storeAddress);
            var storePhone = CreateLabel("BaseLabel");
            storePhone.SetBinding(Label.TextProperty, "StorePhoneText");
            storeLayout.Children.Add(storePhone);
            sectionsLayout.Children.Add(storeLayout);

            // Doctor
            var doctorLayout = new StackLayout
            {
                Padding = new Thickness(0d, 20d),
                BackgroundColor = ColorResource("FormBackgroundColor")
            };
            doctorLayout.SetBinding(VisualElement.IsVisibleProperty, "IsShowDoctorSection");
            var doctorHeader = CreateLabel("HeaderStyle");
            doctorHeader.Text = Translate("PrescriptionDetail_DoctorLabel");
            doctorLayout.Children.Add(doctorHeader);
            var doctorName = CreateLabel("BaseLabel");
            doctorName.SetBinding(Label.TextProperty, "DoctorNameText");
            doctorLayout.Children.Add(doctorName);
            var doctorPhone = CreateLabel("BaseLabel");
            doctorPhone.SetBinding(Label.TextProperty, "DoctorPhoneText");
            doctorLayout.Children.Add(doctorPhone);
            var doctorAddress = CreateLabel("BaseLabel");
            doctorAddress.SetBinding(Label.TextProperty, "DoctorAddressText");
            doctorLayout.Children.Add(doctorAddress);
            sectionsLayout.Children.Add(doctorLayout);

            sectionsLayout.Children.Add(new BoxView
            {
                BackgroundColor = ColorResource("FormBackgroundColor"),
                HeightRequest = 1d
            });

            DetailView.Children.Add(sectionsLayout);

            // Buttons
            ButtonsView = new StackLayout
            {
                Padding = new Thickness(0d, 20d),
                HorizontalOptions = LayoutOptions.Fill,
                Spacing = 10d,
                VerticalOptions = LayoutOptions.End
            };

            RequestedLabel = CreateLabel("BaseLabel");
            RequestedLabel.Margin = new Thickness(0d, 0d, 0d, 10d);
            RequestedLabel.HorizontalTextAlignment = TextAlignment.Center;
            RequestedLabel.IsVisible = false;
            RequestedLabel.Text = Translate("PrescriptionDetail_RequestedSubmittedLabel");
            RequestedLabel.TextColor = ColorResource("MainColor1");
            ButtonsView.Children.Add(RequestedLabel);

            RequestCancelButton = new Button { Style = StyleResource("WhiteButton") };
            RequestCancelButton.Clicked += RequestCancel_Clicked;
            RequestCancelButton.SetBinding(VisualElement.IsVisibleProperty, "showRequestCancel");
            RequestCancelButton.Text = Translate("PrescriptionDetail_RequestCancelBtn");
            ButtonsView.Children.Add(RequestCancelButton);

            var callStoreButton = new Button { Style = StyleResource("ColorButton") };
            callStoreButton.Clicked += CallStore_Clicked;
            callStoreButton.Text = Translate("PrescriptionDetail_CallStoreBtn");
            ButtonsView.Children.Add(callStoreButton);

            var callPrescriberButton = new Button { Style = StyleResource("ColorButton") };
            callPrescriberButton.Clicked += CallPrescriber_Clicked;
            callPrescriberButton.SetBinding(VisualElement.IsVisibleProperty, "IsShowCallPrescriberButton");
            callPrescriberButton.Text = Translate("PrescriptionDetail_CallPrescriberBtn");
            ButtonsView.Children.Add(callPrescriberButton);

            DetailView.Children.Add(ButtonsView);
            root.Children.Add(DetailView);

            MainContent = root;
        }
    }
}
