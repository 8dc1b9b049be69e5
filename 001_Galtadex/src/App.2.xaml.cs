/*
 * Holds app-wide static state shared across pages, and on resume picks a history tag and restarts
 * token checking. OnResume tests pending notification 77 first, then the corticosteroid step, then
 * refreshes login when no user is stored.
 */
using Galtadex.Services;
using Galtadex.Views;
using Plugin.LocalNotification;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex
{
    public partial class App : Application
    {
        public static bool OpenPhoneContact = false;
        public static Dictionary<string, int> DrugsList = new Dictionary<string, int>();
        public static List<int> DrugsNotificationList = new List<int>();
        public static List<int> CalendarNotificationList = new List<int>();
        public static List<int> OthersNotificationList = new List<int>();
        public static List<string> ActivityDatesList = new List<string>();
        public static List<int> ActivityStepsList = new List<int>();
        
        public static bool tagIM = false;
        public static bool tagIT = false;
        public static bool tagCU = false;
        public static bool tagIA = false;
        public static bool tagIO = false;
        public static string NotificationToHandle = "";

        public App()
        {
            InitializeComponent();

            MainPage = new AppShell();
            // Records this launch's version so Xamarin.Essentials keeps its version history.
            VersionTracking.Track();
        }
        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
            // The checks run in order, so a pending notification 77 wins over any step: step 8
            // gives "finish", step 3 gives "goal" with GoTo 3, and step -1 leaves the tag
            // unchanged.
            if (NotificationCenter.Current.IsNotificationPending(77))
                UserSessionService.HistoryTag = "goalpage";
            else if (CorticosteroidService.CurrentStep > 7)
                UserSessionService.HistoryTag = "finish";
            else if (CorticosteroidService.CurrentStep != -1)
            {
                UserSessionService.HistoryTag = "goal";
                ActivityPage.GoTo = CorticosteroidService.CurrentStep;
            }

            if (UserSessionService.GetGaltadexUser() is null)
            {
                LoginService.IsAppStart = false;
                // The returned task is not awaited, so OnResume returns before the token check
                // finishes.
                Device.InvokeOnMainThreadAsync(async () =>
                {
                    await LoginService.CheckTokenValidity();
                });
            }
        }
    }
}
