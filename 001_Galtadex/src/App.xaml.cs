/*
 * Holds app-wide static state (current user, profile responses, notification id lists, drug and
 * activity data, flags) and static helpers that the rest of the app calls for navigation and a
 * loading overlay. The constructor initializes media, registers the data store, subscribes to
 * notification taps on Android only, and starts on FirstPage inside a NavigationPage. Navigation
 * helpers either replace the root with a fresh NavigationPage or trim and push onto the current
 * stack. Root-replacing helpers first await HideLoadingPopup so the single tracked loading popup
 * is cleared before the stack is swapped. The FitSalute setting is persisted in
 * Application.Properties and counts as allowed until explicitly stored otherwise.
 */
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Services;
using Galtadex.Views;
using Galtadex.Views.Popup;
using Galtadex.Views.Signup;

using Plugin.LocalNotification;
using Plugin.Media;
using Plugin.Settings;

using Rg.Plugins.Popup.Extensions;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Essentials;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex
{
    public partial class App : Application
    {
        public static User CurrentUser;
        public static UserDrugSave UserDrugToSave;
        public static string CurrentDrud;

        public static GetProfileResponse ProfileResponse;
        public static GetProfileMedicResponse ProfileResponseMedic;
        public static string LastDayMoodVote;
        public static string LastDayInviteSent;
        public static string LastMoodVoted;
        /// <summary>
        /// Single shared popup instance: non-null only between ShowLoadingPopup and
        /// HideLoadingPopup, which makes repeated show or hide calls no-ops.
        /// </summary>
        private static LoadingPopup LoadingPopup = null;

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
        /// <summary>
        /// Empty means no pending tap; HandleNotificationTap overwrites it with the tapped
        /// notification's data, and nothing in this class clears it.
        /// </summary>
        public static string NotificationToHandle = "";

        public App()
        {
            InitializeComponent();

            CrossMedia.Current.Initialize();

            DependencyService.Register<MockDataStore>();

            if (Device.RuntimePlatform == "Android")
            {
                // Only Android subscribes here, so on other platforms NotificationToHandle is
                // never set by this class.
                NotificationCenter.Current.NotificationTapped += HandleNotificationTap;
            }

            MainPage = new NavigationPage(new FirstPage());
            VersionTracking.Track();
        }

        public static async void ReturnToLogin()
        {
            // Hiding first resets the LoadingPopup field; otherwise a popup left over from the old
            // root would make later ShowLoadingPopup calls return without showing anything.
            await HideLoadingPopup();
            Application.Current.MainPage = new NavigationPage(new UserCaregiverLogin());
        }

        public static async void OpenNewNavigationPageAndOther(Page other = null)
        {
            await HideLoadingPopup();
            Application.Current.MainPage = new NavigationPage(new MainTabbedPage());

            if (other != null)
            {
                // Pushed onto the new tabbed root's stack, so going back lands on the tabs.
                await Application.Current.MainPage.Navigation.PushAsync(other);
            }
        }

        public static async void OpenMedicNewNavigationPageAndOther(Page other = null)
        {
            await HideLoadingPopup();
            Application.Current.MainPage = new NavigationPage(new MainTabbedPageMedic());

            if (other != null)
            {
                await Application.Current.MainPage.Navigation.PushAsync(other);
            }
        }

        public static async void CloseAndOpenPage(Page toClose, Page toOpen)
        {
            // The new page is pushed before the old one is removed, so toClose disappears from
            // beneath it: stack [A, B] with CloseAndOpenPage(B, C) becomes [A, C].
            if (toOpen != null)
            {
                await Application.Current.MainPage.Navigation.PushAsync(toOpen);
            }

            if (toClose != null)
            {
                Application.Current.MainPage.Navigation.RemovePage(toClose);
            }
        }

        public static async void CloseAllAndOpenPage(Page toOpen)
        {
            // Only the root survives: [A, B, C] with toOpen D becomes [A, D].
            await Application.Current.MainPage.Navigation.PopToRootAsync();

            if (toOpen != null)
            {
                await Application.Current.MainPage.Navigation.PushAsync(toOpen);
            }
        }

        public static async void CloseAllMinusTwo()
        {
            // Count is read once and pages are popped until three remain: with 5 pages, i runs 4
            // and 3, popping twice.
            for (int i = Application.Current.MainPage.Navigation.NavigationStack.Count - 1; i > 2; i--)
            {
                await Application.Current.MainPage.Navigation.PopAsync(false);
            }
        }

        public static async void CloseAllMinusOne()
        {
            // Same as CloseAllMinusTwo but leaves two pages: with 4 pages, i runs 3 and 2.
            for (int i = Application.Current.MainPage.Navigation.NavigationStack.Count - 1; i > 1; i--)
            {
                await Application.Current.MainPage.Navigation.PopAsync(false);
            }
        }

        public static async Task ShowLoadingPopup()
        {
            if (LoadingPopup != null)
            {
                return;
            }

            LoadingPopup = new LoadingPopup();
            await Application.Current.MainPage.Navigation.PushPopupAsync(LoadingPopup);
        }
        public static async Task HideLoadingPopup()
        {
            if (LoadingPopup == null)
            {
                return;
            }

            await Application.Current.MainPage.Navigation.RemovePopupPageAsync(LoadingPopup);
            // Cleared only after removal, so the next ShowLoadingPopup creates a new popup.
            LoadingPopup = null;
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }

        void HandleNotificationTap(NotificationTappedEventArgs e)
        {
            // Blank payloads are ignored and any earlier pending value is kept.
            if (string.IsNullOrWhiteSpace(e.Data))
            {
                return;
            }

            NotificationToHandle = e.Data;
        }

        public static bool CanUseFitSalute()
        {
            // Stored as a string; any stored value other than "true" disables it, while an absent
            // key means it is allowed.
            if (Application.Current.Properties.ContainsKey("useFitSalute"))
            {
                if (Application.Current.Properties["useFitSalute"].ToString() == "true")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        public static async void SetUseFitSaluteTrue()
        {
            Application.Current.Properties["useFitSalute"] = "true";
            // SavePropertiesAsync writes the dictionary out so the setting survives an app
            // restart.
            await Application.Current.SavePropertiesAsync();
        }
    }
}
