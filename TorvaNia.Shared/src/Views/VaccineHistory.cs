/*
 * Lists a patient's vaccines newest first, with the drug name as a header and the sold text and
 * location below it. When there are no vaccines, only a "none" label is shown, and the title adds
 * the patient's name.
 */
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls.VaccinePatientDetailsItemConverter;

namespace TorvaNia.Shared.Views;

/// <summary>
/// The vaccines a patient received at the pharmacy, newest first.
/// </summary>
public class VaccineHistory : BasePage
{
    public VaccineHistory(AccountPatient patient, VaccinePatientModel vaccinePatient)
    {
        var vaccines = vaccinePatient.VaccinePatientProfiles;
        var layout = new VerticalStackLayout { Padding = 20, Spacing = 15 };
        // OrderByDescending is stable, so vaccines with the same soldDate keep the model's order.
        foreach (var vaccine in vaccines.OrderByDescending(v => v.soldDate))
        {
            layout.Children.Add(new Label { Text = vaccine.drugName, Style = (Style)Application.Current.Resources["HeaderLabel3Style"] });
            layout.Children.Add(new Label
            {
                Text = $"{VaccinePatientDetailsConverter.ConvertSold(vaccine)}\n{vaccine.location}",
                Style = (Style)Application.Current.Resources["BodyLabelStyle"]
            });
        }

        // With an empty list the loop adds nothing, so this label is the page's only child.
        if (vaccines.Count == 0)
        {
            layout.Children.Add(new Label { Text = AppResources.Get("VaccineHistory_None"), Style = (Style)Application.Current.Resources["BaseLabel"] });
        }

        MainContent = layout;
        TitleBar.TitleBarText = $"{AppResources.Get("HomeMenu_VaccineHistory")}: {patient.vcFirstName} {patient.vcLastName}";
    }
}
