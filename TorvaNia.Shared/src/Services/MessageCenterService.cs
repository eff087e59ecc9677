using ElnoNix.MessageCenter;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// IMessageCenter over the ElnoNix message center (Telvatra.Net.Android.MessageCenter): the
    /// menu's MessageCenter process opens the SDK's inbox fragment on its own page.
    /// </summary>
    public class MessageCenterService : IMessageCenter
    {
        public void OpenMessageCenter()
        {
            NavController.SwitchPage(new MessageCenterPage(MessageCenterFragment.NewInstance(null)));
        }
    }
}
