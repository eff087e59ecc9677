/*
 * Gives a XAML-defined control a one-way bindable collection of patient profiles, which a page can
 * bind and the control's markup can read.
 */
using TorvaNia.Base.Models.PatientModels;

namespace TorvaNia.Shared.UIControls;

public partial class PrescriptionRefillExpander
{
    /// <summary>
    /// The default is null, so PatientProfiles returns null until a value is bound or set.
    /// </summary>
    public static readonly BindableProperty PatientProfilesProperty =
        BindableProperty.Create(nameof(PatientProfiles), typeof(IEnumerable<PatientProfile>), typeof(PrescriptionRefillExpander), null, BindingMode.OneWay);

    public PrescriptionRefillExpander()
    {
        InitializeComponent();
    }

    public IEnumerable<PatientProfile> PatientProfiles
    {
        get => (IEnumerable<PatientProfile>)GetValue(PatientProfilesProperty);
        set => SetValue(PatientProfilesProperty, value);
    }
}
