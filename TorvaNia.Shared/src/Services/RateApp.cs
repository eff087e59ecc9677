using System;
using System.Linq;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Services.Diagnostics;
using TorvaNia.Shared.Views.Home;

namespace TorvaNia.Shared.Services
{
    /// <summary>
    /// Asks for a store rating after the user has done something worth rating a few times. Each
    /// ManageRating call counts one such moment; at the third the home page's rate dialog comes up
    /// (once the caller has gone home). Yes opens the app's store page, No never asks again,
    /// Reminder asks again after three more.
    /// </summary>
    public static class RateApp
    {
        public const int EventsBeforeAsking = 3;
        const string CountKey = "RateApp_EventCount";
        const string AnswerKey = "RateApp_Answer";

        public static void ManageRating()
        {
            try
            {
                var answer = (RateAppAnswer)Preferences.Default.Get(AnswerKey, 0);
                if (answer == RateAppAnswer.YES || answer == RateAppAnswer.NO)
                {
                    return;
                }

                int count = Preferences.Default.Get(CountKey, 0) + 1;
                if (count < EventsBeforeAsking)
                {
                    Preferences.Default.Set(CountKey, count);
                    return;
                }

                Preferences.Default.Set(CountKey, 0);
                // Queued, so the caller's navigation home runs first.
                Application.Current?.Dispatcher.Dispatch(AskOnHomePage);
            }
            catch (Exception ex)
            {
                Analytics.LogException(ex, nameof(ManageRating));
            }
        }

        static async void AskOnHomePage()
        {
            try
            {
                var home = Application.Current?.Windows.FirstOrDefault()?.Page?.Navigation.NavigationStack.OfType<IHomePage>().FirstOrDefault();
                if (home == null)
                {
                    return;
                }

                var answer = (RateAppAnswer)await home.ShowAppRateDialog();
                Preferences.Default.Set(AnswerKey, (int)answer);
                Analytics.LogInfo("Rate_App", answer.ToString());
                var storeUrl = HomeController.CompanyInfo?.vcUpgradeURLAndroid;
                if (answer == RateAppAnswer.YES && !string.IsNullOrEmpty(storeUrl))
                {
                    await Launcher.Default.OpenAsync(new Uri(storeUrl));
                }
            }
            catch (Exception ex)
            {
                Analytics.LogException(ex, nameof(RateApp));
            }
        }
    }
}
