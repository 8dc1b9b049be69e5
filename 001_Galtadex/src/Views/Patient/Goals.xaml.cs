/*
 * Runs a two-tab goals page whose tabs map to carousel positions: index 0 holds a GoalsAchieved
 * view and index 1 a GoalsFinish view, both read from viewsArray. Tab taps and finished swipes
 * both end in SetSelectedTab, which keeps the header labels and triangle markers in step with the
 * carousel. Tab taps also reload the view they move to. The create-goal entry points pass through
 * the first tab before opening the add-goal form.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Goals : ContentPage
    {
        int currentSelction;
        public Goals()
        {
            InitializeComponent();
            // Starts with tab 0 styling so the headers match the carousel's first view.
            SetSelectedTab(0);

            if(App.CurrentUser.Discr == "patient")
            {
                topHeader.ShowHelpIcon();
            }

        }
        async void OnProfileClick(object sender, EventArgs e)
        {
            // Users whose Discr is not "patient" stay on this page; only patients reach the
            // profile settings.
            if (Utils.AppDataUtils.GetCurrentUser().Discr != "patient")
            {
                return;
            }

            await Navigation.PushAsync(new Profile.Settings());
        }
        void UserInteractedCallback(PanCardView.CardsView view, PanCardView.EventArgs.UserInteractedEventArgs args)
        {
            // Only a finished gesture syncs the tabs, so other interaction states leave the
            // headers unchanged.
            if (args.Status == PanCardView.Enums.UserInteractionStatus.Ended)
            {
                currentSelction = Carousel.SelectedIndex;
                SetSelectedTab(currentSelction);
            }
        }

        public void OpenCreateGoalPopup()
        {
            // Switching to tab 0 first also reloads the not-completed goals before the add-goal
            // form opens.
            OnTab1Click(null, null);
            (viewsArray.GetValue(0) as GoalsAchieved).OpenAddGoal(null, null);
        }

        public void OpenCreateGoalPopupFromMenu()
        {
            OnTab1Click(null, null);
            (viewsArray.GetValue(0) as GoalsAchieved).OpenAddGoalFromMenu();
        }

        public void ForceMoveToTab(int num)
        {
            Carousel.SelectedIndex = num;
        }

        public void SetSelectedTab(int idx)
        {
            // Any index other than 0 or 1 leaves the styling unchanged. The active label is bold
            // and colored 323232, the inactive one is colored bebebe, and only the active tab's
            // triangle shows.
            if (idx == 0)
            {
                label1.Style = Application.Current.Resources["KBold"] as Style;

                label2.Style = null;
                label2.TextColor = Color.FromHex("bebebe");
                label1.TextColor = Color.FromHex("323232");
                triangle1.IsVisible = true;
                triangle2.IsVisible = false;
            }
            else if (idx == 1)
            {
                label1.Style = null;

                label2.Style = Application.Current.Resources["KBold"] as Style;
                label1.TextColor = Color.FromHex("bebebe");
                label2.TextColor = Color.FromHex("323232");
                triangle1.IsVisible = false;
                triangle2.IsVisible = true;
            }
        }

        public void OnTab1Click(object sender, EventArgs e)
        {
            // Broadcasts "hideMenu" from this page before the tab changes.
            MessagingCenter.Send(this, "hideMenu");

            var goalsAchieved = viewsArray.GetValue(0) as GoalsAchieved;

            ForceMoveToTab(0);
            SetSelectedTab(0);
            goalsAchieved.LoadNotCompletedGoals();
        }

        public void OnTab2Click(object sender, EventArgs e)
        {
            MessagingCenter.Send(this, "hideMenu");
            ForceMoveToTab(1);
            SetSelectedTab(1);
            (viewsArray.GetValue(1) as GoalsFinish).InitPage();
        }

    }
}
