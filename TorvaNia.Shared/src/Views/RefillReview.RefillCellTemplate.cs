/*
 * Builds the refill review page's item template, which yields a fresh RxCell for each displayed
 * item.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using TorvaNia.Shared.UIControls;
using TorvaNia.Shared.ViewModels;

namespace TorvaNia.Shared.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class RefillReview : BasePage
{
    private static DataTemplate CreateRefillCellTemplate()
    {
        // The lambda runs once per created item, so rows never share a cell.
        return new DataTemplate(() => new RxCell());
    }
}
