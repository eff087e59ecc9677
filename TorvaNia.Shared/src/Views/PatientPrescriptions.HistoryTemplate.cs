/*
 * Supplies a list item template in which each generated PrescriptionHistoryItem receives its whole
 * data item as its prescription.
 */
using Microsoft.Maui.Controls;
using TorvaNia.Base;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class PatientPrescriptions : BasePageTabbed
{
    private static DataTemplate CreatePrescriptionHistoryTemplate()
    {
        return new DataTemplate(() =>
        {
            PrescriptionHistoryItem item = new PrescriptionHistoryItem();
            // The "." path binds to the item's BindingContext itself, so the control gets the
            // entire bound object rather than one property.
            item.SetBinding(PrescriptionHistoryItem.PrescriptionProperty, new Binding("."));
            return item;
        });
    }
}
