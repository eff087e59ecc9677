using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using TorvaNia.Shared.BasePages;
using TorvaNia.Shared.Managers;
using TorvaNia.Shared.Services.Base;
using TorvaNia.Shared.UIControls;
using TorvaNia.Shared.UIControls.V2.Cells;
using TorvaNia.Shared.UIControls.Views;
using TorvaNia.Shared.ViewModels;
using TorvaNia.Shared.ViewModels.Refill;

namespace TorvaNia.Shared.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class RefillReview : BasePage
{
    private static DataTemplate CreateRefillCellTemplate()
    {
        // The factory runs for every cell the list creates, so rows never share one RxCell
        // instance.
        return new DataTemplate(() => new RxCell());
    }
}
