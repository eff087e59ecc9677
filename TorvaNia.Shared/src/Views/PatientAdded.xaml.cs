/*
 * Confirmation page shown after a patient is added: it displays the new patient's name and offers
 * two ways onward. Both buttons wait on a controller call while an activity indicator shows, then
 * switch to the page that call returns.
 */
using System;
using System.Security.Cryptography;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Newtonsoft.Json;
using Plugin.Fingerprint;
using TorvaNia;
using TorvaNia.Base;
using TorvaNia.Base.Models;
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Extensions;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientAdded : BasePage
    {
        public LANREROAddPatientModel Data { get; set; }
        public PatientAdded(LANREROAddPatientModel data)
        {
            Data = data;
            InitializeComponent();
        }

        protected override void OnPageRefreshed()
        {
            base.OnPageRefreshed();
            // The page itself is the binding context, so XAML bindings resolve against its public
            // members, including Data.
            Content.BindingContext = this;
            TitleBar.TitleBarText = AppResources.Get("PatientAdded_Title");
            // Data and its PatientInfo must be non-null before the page refreshes.
            PatientNameLabel.Text = $"{Data.PatientInfo.vcFirstName} {Data.PatientInfo.vcLastName}";
            // The format string's placeholder gets fixed English text, not a localized string.
            ContinueToButton.Text = string.Format(AppText.Get("PatientAdded_ContinueTo"), "Rx Account & History");
        }

        async void OnContinueToClicked(object sender, EventArgs e)
        {
            await ShowActivityIndicator(async () =>
            {
                // SwitchPage runs only after Validate finishes.
                NavController.SwitchPage(await AccountController.Validate(false), false, 1);
                return;
            });
        }

        async void OnAddAnotherClicked(object sender, EventArgs e)
        {
            await ShowActivityIndicator(async () =>
            {
                // Null is passed rather than Data, so the returned page does not get this
                // patient's model.
                NavController.SwitchPage(await AccountController.AddPatientControl(null), false, 1);
                return;
            });
        }
    }
}
