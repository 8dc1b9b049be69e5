/*
 * Shows one goal as a row with a title, a description and a badge image chosen by badge type, and
 * lets the user mark the goal completed on the server. InitRow must run first, since it stores the
 * goal id and badge type that OnRowClick reads. For assistance goals a tap asks for confirmation
 * in an action sheet and completes the goal directly. Any other badge type opens a PopupGoal that
 * is handed OnYesClickCallback. After a successful call, MessagingCenter messages tell subscribers
 * to reload their goal lists.
 */
using Galtadex.Models;
using Galtadex.Utils;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;
using Galtadex.Models.WS;
using Galtadex.Views.Patient.Popup;

namespace Galtadex.Views.Patient.Profile.Controls
{
    public partial class RowGoalsAchieved : ContentView
    {
        /// <summary>
        /// Stays 0 until InitRow sets it; a value of -1 makes OnRowClick ignore every tap.
        /// </summary>
        int goalId = 0;
        string badgeType = "";
        /// <summary>
        /// Public so the hosting page can set it to false and make the row inert.
        /// </summary>
        public bool isClickable = true;

        public RowGoalsAchieved()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the state that OnRowClick and the popup depend on, so it must run before the row
        /// can be tapped.
        /// </summary>
        public void InitRow(string title, string description, string _badgeType, int _goalId)
        {
            badgeType = _badgeType;
            goalId = _goalId;
            titleTxt.Text = title;
            descrTxt.Text = description;
            // The badge type picks the embedded image, for example "mood" gives
            // Galtadex.Assets.images.iconBadgeMood.png.
            img.Source = ImageSource.FromResource($"Galtadex.Assets.images.{GetImageForType(badgeType)}.png");
        }

        /// <summary>
        /// Maps a badge type to an embedded image name; any type not listed falls back to
        /// iconBadgePersonal, the same image as "spont".
        /// </summary>
        string GetImageForType(string badgeType)
        {
            if (badgeType == "mood")
                return "iconBadgeMood";
            if (badgeType == "adherence")
                return "iconBadgeAdherence";
            if (badgeType == "app")
                return "iconBadgeViolet";
            if (badgeType == "activity")
                return "iconBadgeActivity";
            if (badgeType == "spont")
                return "iconBadgePersonal";
            if (badgeType == "assistance")
                return "badgAssistance";

            return "iconBadgePersonal";
        }

        /// <summary>
        /// PopupGoal calls this with the goal id it was given, so the id comes from the argument
        /// rather than the field.
        /// </summary>
        async void OnYesClickCallback(int goalId)
        {
            EmptyResponse response = await ApiManager.SetGoalCompleted(goalId);

            if (response.IsSuccessful())
            {
                // Both list refreshes are sent whatever the badge type is.
                MessagingCenter.Send<App>((App)Application.Current, "ForceUpdateGoalListEvent");
                MessagingCenter.Send<App>((App)Application.Current, "ForceUpdateActivityGoalListEvent");
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }

            // The badge checks are sent even when the request failed, and only after the error
            // alert has been closed.
            MessagingCenter.Send<App>((App)Application.Current, "CheckBadgeActivity");
            MessagingCenter.Send<App>((App)Application.Current, "CheckBadgeSpont");
        }

        async void OnRowClick(object sender, EventArgs e)
        {
            if (goalId == -1)
                return;
            if (isClickable == false)
                return;

            // Sent before any dialog opens, so subscribers to "hideMenu" act on every accepted
            // tap.
            MessagingCenter.Send<RowGoalsAchieved>(this, "hideMenu");

            if (badgeType == "assistance")
            {
                // The result is the text of the tapped button; cancelling or choosing "No" leaves
                // the goal untouched.
                string result = await Application.Current.MainPage.DisplayActionSheet("Vuoi eliminare questa attività?", "Annulla", null, new String[] { "Sì", "No" });

                if (result == "Sì")
                {
                    // The loading popup covers only the server call and is hidden before any alert
                    // appears.
                    await App.ShowLoadingPopup();
                    EmptyResponse response = await ApiManager.SetGoalCompleted(goalId);
                    await App.HideLoadingPopup();

                    if (response.IsSuccessful())
                    {
                        // The general goal list is refreshed on every success in this branch.
                        MessagingCenter.Send<App>((App)Application.Current, "ForceUpdateGoalListEvent");

                        if (badgeType == "activity")
                        {
                            MessagingCenter.Send<App>((App)Application.Current, "ForceUpdateActivityGoalListEvent");
                        }

                        if (badgeType == "assistance")
                        {
                            MessagingCenter.Send<App>((App)Application.Current, "ForceUpdateAssistanceGoalListEvent");
                        }

                        if (badgeType != "assistance")
                        {
                            await Application.Current.MainPage.DisplayAlert("", "Complimenti hai raggiunto obiettivo che ti eri fissato. Lo ritroverai nella sezione Traguardi","CHIUDI");
                        }
                    }
                    else
                    {
                        await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
                    }

                    if (badgeType == "activity")
                    {
                        MessagingCenter.Send<App>((App)Application.Current, "CheckBadgeActivity");
                    }
                    else if (badgeType != "assistance")
                    {
                        MessagingCenter.Send<App>((App)Application.Current, "CheckBadgeSpont");
                    }
                }
            }
            else
            {
                // Passes the row title, the image name, the id and the callback; whether the goal
                // is completed is left to the popup, which calls OnYesClickCallback.
                await PopupNavigation.PushAsync(new PopupGoal(titleTxt.Text, GetImageForType(badgeType), goalId, OnYesClickCallback), true);
            }
        }
    }
}
