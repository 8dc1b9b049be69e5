/*
 * Switches tabs or pushes the Calendar page in answer to messages sent by App, and treats the plus
 * tab as a button rather than a page: choosing it returns to a real tab and toggles the home
 * page's floating menu.
 */
using Galtadex.Views.Patient;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views
{
    /// <summary>
    /// The patient's home: the root of the navigation after login.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainTabbedPage : TabbedPage
    {
        /// <summary>
        /// The last tab other than plus; null until the first tab change.
        /// </summary>
        Page last;

        public MainTabbedPage()
        {
            InitializeComponent();

            MessagingCenter.Subscribe<App>(this, "OpenHomePageEvent", (sender) => CurrentPage = home);
            MessagingCenter.Subscribe<App>(this, "OpenCalendarEvent", async (sender) => await Navigation.PushAsync(new Calendar()));
            MessagingCenter.Subscribe<App>(this, "OpenGoalsFinishEvent", (sender) => OpenGoalsFinish());
            // Two message names lead to the same action.
            MessagingCenter.Subscribe<App>(this, "OpenGoalsFinishEvent2", (sender) => OpenGoalsFinish());
            MessagingCenter.Subscribe<App>(this, "OpenGoalsPageEvent", (sender) => CurrentPage = goals);
            MessagingCenter.Subscribe<App>(this, "OpenGoalsPageAndGoalPopupEvent", (sender) =>
            {
                CurrentPage = goals;
                goals.OpenCreateGoalPopupFromMenu();
            });
            MessagingCenter.Subscribe<App>(this, "OpenActivityPageAndGoalPopupEvent", (sender) =>
            {
                CurrentPage = activity;
                activity.OpenCreateGoalPopup();
            });
            MessagingCenter.Subscribe<App>(this, "OpenAddEventInCalendarEvent", async (sender) =>
            {
                Calendar calendar = new Calendar();
                await Navigation.PushAsync(calendar);
                // The create popup opens only after the push has finished.
                calendar.OpenCreateEventPopupFromMenu(true);
            });
        }

        protected override void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();
            if (CurrentPage != plus)
            {
                last = CurrentPage;
                return;
            }
            // Leaving plus: from activity it goes back there, and from any other tab it goes to
            // home. Setting CurrentPage runs this method again with a real tab, which updates
            // last.
            CurrentPage = last == activity ? last : home;
            MessagingCenter.Send(home.floatMenu, "showHideMenu");
        }

        void OpenGoalsFinish()
        {
            CurrentPage = goals;
            goals.OnTab2Click(null, null);
        }

        public void ForceRefreshHome()
        {
            home.GetUserProfileInfo(true);
        }
    }
}
