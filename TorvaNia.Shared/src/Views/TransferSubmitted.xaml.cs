using UIControls = TorvaNia.Shared.UIControls;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Controllers;
using TorvaNia.Base.Models;

namespace  TorvaNia.Shared.Views;

public partial class TransferSubmitted : BasePage
{
    public TransferSubmitted(TransferModel data, string specialMessage = "")
    {
        TitleBar.TitleBarText = "Transfer Rx";
        CanNavigateAway(false);

        // Must run before ReasonText is touched, because elements named in XAML are assigned
        // inside InitializeComponent.
        InitializeComponent();

        // A null or empty message leaves whatever reason text the page already shows.
        if (!string.IsNullOrEmpty(specialMessage)) {
            ReasonText.Text = specialMessage;
        }
    }

    private void Continue_Clicked(object sender, EventArgs e) {
        // Rating handling runs first, then the user is sent home.
        RateApp.ManageRating();
        NavController.GoHome();
    }
}
