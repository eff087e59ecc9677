namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// The settings flow's back step.
    /// </summary>
    public static class SettingsController
    {
        /// <summary>
        /// Back from the settings main page goes home; back from a settings sub-page returns to
        /// the page that opened it.
        /// </summary>
        public static Task BackBtnClicked(SettingsPages page)
        {
            if (page == SettingsPages.SettingsMain)
            {
                NavController.GoHome();
            }
            else
            {
                NavController.PopPage();
            }

            return Task.CompletedTask;
        }
    }
}
