/*
 * Keeps four notification switches in step with Application.Current.Properties, storing each as
 * the string "true" or "false" under a fixed key. The constructor hides the therapy and activity
 * rows for users whose Discr is not "patient", then restores every switch from the stored values.
 * Both the back and save handlers write all four switches. Back then pops the page, while save
 * shows a confirmation alert.
 */
using Galtadex.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Notification : ContentView
    {
        public Notification()
        {
            InitializeComponent();
            // Hidden rows keep their switches, which are still restored here and saved by both
            // handlers.
            if (App.CurrentUser.Discr != "patient")
            {
                notTherapy.IsVisible = false;
                notTherapyLine.IsVisible = false;
                notActivity.IsVisible = false;
                notActivityLine.IsVisible = false;
            }
            InitSwitchesStatus();

        }

       

        private async void OnBackClick(object sender, EventArgs e)
        {
            SaveSwitchStatus(therapySwitch, "NotificationsTherapyAreOn");
            SaveSwitchStatus(calendarSwitch, "NotificationsCalendarAreOn");
            SaveSwitchStatus(activitySwitch, "NotificationsActivityAreOn");
            SaveSwitchStatus(otherSwitch, "NotificationsOthersAreOn");
            // SaveSwitchStatus returns void, so the dictionary writes happen before the pop, but
            // the disk saves they start are not awaited here.
            await Navigation.PopAsync();
        }

        private async void OnSaveClick(object sender, EventArgs e)
        {
            SaveSwitchStatus(therapySwitch, "NotificationsTherapyAreOn");
            SaveSwitchStatus(calendarSwitch, "NotificationsCalendarAreOn");
            SaveSwitchStatus(activitySwitch, "NotificationsActivityAreOn");
            SaveSwitchStatus(otherSwitch, "NotificationsOthersAreOn");
            await Application.Current.MainPage.DisplayAlert("", "Salvataggio avvenuto correttamente", "CHIUDI");

        }

        private void InitSwitchesStatus()
        {
            InitSingleSwitchStatus(therapySwitch, "NotificationsTherapyAreOn");
            InitSingleSwitchStatus(calendarSwitch, "NotificationsCalendarAreOn");
            InitSingleSwitchStatus(activitySwitch, "NotificationsActivityAreOn");
            InitSingleSwitchStatus(otherSwitch, "NotificationsOthersAreOn");
        }

        private void InitSingleSwitchStatus(Switch switchObj, string key)
        {
            // A key that was never saved counts as on, so a fresh install shows every switch
            // toggled.
            if (Application.Current.Properties.ContainsKey(key))
            {
                // Any stored value other than exactly "true", such as "True", turns the switch
                // off.
                if (Application.Current.Properties[key].ToString() == "true")
                {
                    switchObj.IsToggled = true;
                }
                else
                {
                    switchObj.IsToggled = false;
                }
            }
            else
            {
                switchObj.IsToggled = true;
            }
        }

        private async void SaveSwitchStatus(Switch switchObj, string key)
        {
            if (switchObj.IsToggled)
            {
                Application.Current.Properties[key] = "true";
            }
            else
            {
                Application.Current.Properties[key] = "false";
            }

            // Each call persists the whole Properties dictionary, so one click triggers four
            // saves.
            await Application.Current.SavePropertiesAsync();
        }
    }
}
