using TorvaNia.Base.Models.PatientModels;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// One entry of a patient's prescription history (its layout is built in EditOrderItem.xaml.cs).
/// </summary>
public partial class PrescriptionHistoryItem : ContentView
{
    public static readonly BindableProperty PrescriptionProperty = BindableProperty.Create(nameof(Prescription), typeof(PatientProfileHistory), typeof(PrescriptionHistoryItem));

    private PrescriptionHistoryItem @this;

    public PatientProfileHistory Prescription
    {
        get => (PatientProfileHistory)GetValue(PrescriptionProperty);
        set => SetValue(PrescriptionProperty, value);
    }

    public PrescriptionHistoryItem()
    {
        InitializeComponent();
    }
}
