/*
 * Lets the user pick the weekdays on which a drug is taken, reading and writing the per-day lists
 * on App.UserDrugToSave.days, where a non-null list marks a selected day. The constructor
 * pre-checks boxes only in edit mode, signalled by the application property "isDrugInEdit" holding
 * the string "true". Continue requires at least one checked day. In edit mode it keeps the lists
 * of days still checked, while otherwise it rebuilds the whole days object. Both paths then pop
 * back to the previous page. Close clears whichever flow flag is set, or asks before returning to
 * the root page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Models.WS;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectDayWeek : ContentPage
    {
        /// <summary>
        /// A box is checked only when its day's list is non-null and holds at least one item. For
        /// example, a Monday list with 2 items checks Monday, but an empty Monday list leaves it
        /// unchecked, even though Continue can store such an empty list for a checked day.
        /// </summary>
        public SelectDayWeek()
        {
            InitializeComponent();

            // The flag is compared as the string "true" after ToString. When the key is missing or
            // holds any other value, every box keeps its XAML default.
            if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true")
            {
                if (App.UserDrugToSave.days.monday != null && App.UserDrugToSave.days.monday.Count > 0)
                {
                    monday.IsChecked = true;
                }
                if (App.UserDrugToSave.days.tuesday != null && App.UserDrugToSave.days.tuesday.Count > 0)
                {
                    tuesday.IsChecked = true;
                }
                if (App.UserDrugToSave.days.wednesday != null && App.UserDrugToSave.days.wednesday.Count > 0)
                {
                    wednesday.IsChecked = true;
                }
                if (App.UserDrugToSave.days.thursday != null && App.UserDrugToSave.days.thursday.Count > 0)
                {
                    thursday.IsChecked = true;
                }
                if (App.UserDrugToSave.days.friday != null && App.UserDrugToSave.days.friday.Count > 0)
                {
                    friday.IsChecked = true;
                }
                if (App.UserDrugToSave.days.saturday != null && App.UserDrugToSave.days.saturday.Count > 0)
                {
                    saturday.IsChecked = true;
                }
                if (App.UserDrugToSave.days.sunday != null && App.UserDrugToSave.days.sunday.Count > 0)
                {
                    sunday.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Going back leaves App.UserDrugToSave.days exactly as it was, since nothing is written
        /// until Continue.
        /// </summary>
        private async void OnBackClicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        /// <summary>
        /// The edit flag is tested before the add-from-profile flag, so when both are "true" only
        /// the edit flag is reset on this tap. The confirmation prompt appears only when neither
        /// flag is "true".
        /// </summary>
        private async void OnCloseClick(object sender, EventArgs e)
        {
            if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true")
            {
                // The flag is reset before closing so that pages opened later do not take the
                // edit-mode path.
                Application.Current.Properties["isDrugInEdit"] = "false";
                App.CloseAllMinusTwo();
            }
            else if (Application.Current.Properties.ContainsKey("isInAddFromProfile") && Application.Current.Properties["isInAddFromProfile"].ToString() == "true")
            {
                // The flag is reset for the same reason as the edit flag, then the same
                // App.CloseAllMinusTwo call is made.
                Application.Current.Properties["isInAddFromProfile"] = "false";
                App.CloseAllMinusTwo();
            }
            else if (await Application.Current.MainPage.DisplayAlert("", "Vuoi tornare alla schermata iniziale?", "Sì", "No") == true)
            {
                // This is reached only when the user answers "Sì". Any other answer leaves the
                // page open.
                await Application.Current.MainPage.Navigation.PopToRootAsync();
            }
        }

        /// <summary>
        /// Each checked day ends up with a list and each unchecked day ends up null, so a saved
        /// selection can never be empty.
        /// </summary>
        private async void OnContinueButtonClick(object sender, EventArgs e)
        {
            // When all seven boxes are unchecked, the alert is shown and the method returns before
            // any change is made to App.UserDrugToSave.days.
            if (!monday.IsChecked
                && !tuesday.IsChecked
                && !wednesday.IsChecked
                && !thursday.IsChecked
                && !friday.IsChecked
                && !saturday.IsChecked
                && !sunday.IsChecked)
            {
                await DisplayAlert("", "Seleziona almeno un giorno per l'assunzione del medicinale", "OK");
                return;
            }

            // The edit path assumes App.UserDrugToSave.days is already set and changes each day on
            // that existing object, so items the user entered earlier survive.
            if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true")
            {
                // For example, a checked Sunday whose list holds 3 items keeps those 3 items. An
                // unchecked Sunday is set to null and its items are dropped. A checked Sunday with
                // a null list gets a new empty list.
                if (sunday.IsChecked == false)
                {
                    App.UserDrugToSave.days.sunday = null;
                }
                else
                {
                    if (App.UserDrugToSave.days.sunday == null)
                    {
                        App.UserDrugToSave.days.sunday = new System.Collections.Generic.List<DayDrugItem>();
                    }
                }

                if (saturday.IsChecked == false)
                {
                    App.UserDrugToSave.days.saturday = null;
                }
                else
                {
                    if (App.UserDrugToSave.days.saturday == null)
                    {
                        App.UserDrugToSave.days.saturday = new System.Collections.Generic.List<DayDrugItem>();
                    }
                }
                
                if (friday.IsChecked == false)
                {
                    App.UserDrugToSave.days.friday = null;
                }
                else
                {
                    if (App.UserDrugToSave.days.friday == null)
                    {
                        App.UserDrugToSave.days.friday = new System.Collections.Generic.List<DayDrugItem>();
                    }
                }
                
                if (thursday.IsChecked == false)
                {
                    App.UserDrugToSave.days.thursday = null;
                }
                else
                {
                    if (App.UserDrugToSave.days.thursday == null)
                    {
                        App.UserDrugToSave.days.thursday = new System.Collections.Generic.List<DayDrugItem>();
                    }
                }

                
                if (wednesday.IsChecked == false)
                {
                    App.UserDrugToSave.days.wednesday = null;
                }
                else
                {
                    if (App.UserDrugToSave.days.wednesday == null)
                    {
                        App.UserDrugToSave.days.wednesday = new System.Collections.Generic.List<DayDrugItem>();
                    }
                }

                if (tuesday.IsChecked == false)
                {
                    App.UserDrugToSave.days.tuesday = null;
                }
                else
                {
                    if (App.UserDrugToSave.days.tuesday == null)
                    {
                        App.UserDrugToSave.days.tuesday = new System.Collections.Generic.List<DayDrugItem>();
                    }
                }

                // Monday is handled last, but the seven day blocks are independent, so their order
                // does not change the result.
                if (monday.IsChecked == false)
                {
                    App.UserDrugToSave.days.monday = null;
                }
                else
                {
                    if (App.UserDrugToSave.days.monday == null)
                    {
                        App.UserDrugToSave.days.monday = new System.Collections.Generic.List<DayDrugItem>();
                    }
                }

            }
            else
            {
                // A new DaysDrugSave replaces whatever selection was stored before. Each day is
                // then assigned explicitly below, so no earlier list carries over into this path.
                App.UserDrugToSave.days = new DaysDrugSave();

                // Outside edit mode, every checked day gets a fresh empty list and any items it
                // held before are not kept.
                if (sunday.IsChecked == true)
                {
                    App.UserDrugToSave.days.sunday = new System.Collections.Generic.List<DayDrugItem>();
                }
                else
                {
                    App.UserDrugToSave.days.sunday = null;
                }

                if (saturday.IsChecked == true)
                {
                    App.UserDrugToSave.days.saturday = new System.Collections.Generic.List<DayDrugItem>();
                }
                else
                {
                    App.UserDrugToSave.days.saturday = null;
                }

                if (friday.IsChecked == true)
                {
                    App.UserDrugToSave.days.friday = new System.Collections.Generic.List<DayDrugItem>();
                }
                else
                {
                    App.UserDrugToSave.days.friday = null;
                }

                if (thursday.IsChecked == true)
                {
                    App.UserDrugToSave.days.thursday = new System.Collections.Generic.List<DayDrugItem>();
                }
                else
                {
                    App.UserDrugToSave.days.thursday = null;
                }

                if (wednesday.IsChecked == true)
                {
                    App.UserDrugToSave.days.wednesday = new System.Collections.Generic.List<DayDrugItem>();
                }
                else
                {
                    App.UserDrugToSave.days.wednesday = null;
                }

                if (tuesday.IsChecked == true)
                {
                    App.UserDrugToSave.days.tuesday = new System.Collections.Generic.List<DayDrugItem>();
                }
                else
                {
                    App.UserDrugToSave.days.tuesday = null;
                }

                if (monday.IsChecked == true)
                {
                    App.UserDrugToSave.days.monday = new System.Collections.Generic.List<DayDrugItem>();
                }
                else
                {
                    App.UserDrugToSave.days.monday = null;
                }   
            }

            // The page is popped only after the days on App.UserDrugToSave have been updated on
            // either path. The alert path returns earlier and stays on this page.
            await Navigation.PopAsync();
        }
    }
}
