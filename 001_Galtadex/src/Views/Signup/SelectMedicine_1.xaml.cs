/*
 * Runs the first step of adding or editing a user's medicine. Typing a name in the combo box, or
 * scanning a code whose result arrives as a "PharmaScanned" message, fetches matching drugs
 * through ApiManager.GetDrugs and shows them as radio buttons. The steps share state through
 * App.UserDrugToSave, App.CurrentDrud and the string flags "isDrugInEdit" and "isInAddFromProfile"
 * in Application.Current.Properties, which the close handler reads to choose where to go. To edit
 * a drug, the caller builds the page and then calls InitForEdit. SelectPosology checks the
 * choices, writes the drug id and dates into App.UserDrugToSave, and pushes the next page for the
 * chosen frequency.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Models;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
   
    public partial class SelectMedicine_1 : ContentPage
    {
        /// <summary>
        /// Set only in the constructor; it decides whether going back reopens SelectDiseases
        /// (registration) or simply pops this page.
        /// </summary>
        private bool isInRegistration;
 
        /// <summary>
        /// Always resets "isDrugInEdit" to "false" and replaces App.UserDrugToSave with an empty
        /// object, so InitForEdit must be called after construction or the edit data is lost.
        /// </summary>
        public SelectMedicine_1(bool _isInRegistration = false)
        {
            InitializeComponent();
            isInRegistration = _isInRegistration;
            if (!isInRegistration) {
                Application.Current.Properties["isInAddFromProfile"] = "true";
                Application.Current.SavePropertiesAsync();
            }
            Application.Current.Properties["isDrugInEdit"] = "false";
            Application.Current.SavePropertiesAsync();
            App.UserDrugToSave = new UserDrugSave();
            // While this page is subscribed, any scanned drug refills the list through
            // SetDrugFromBarcode.
            MessagingCenter.Subscribe<App, Drug>(
                this,
                "PharmaScanned",
                (sender, drug) =>
                {
                    SetDrugFromBarcode(drug);
                }
            );
        }

        /// <summary>
        /// Clears the list and queries the lower-cased combo text, adding one radio button per
        /// returned drug with its Description as label and its Id as value. If the response fails,
        /// the list stays empty. Because this is async void, callers continue before the list is
        /// filled.
        /// </summary>
        private  async void OnDrugSelectedFromComboBox(string idToSelect ="-1")
        {
            drugsRadioButtons.Children.Clear();
            GetDrugsResponse res = await ApiManager.GetDrugs(comboBox.Text.ToLower());
            if (res.IsSuccessful())
            {
                for (int i = 0; i < res.Data.Drugs.Count; i++)
                {
                    Plugin.InputKit.Shared.Controls.RadioButton element = new Plugin.InputKit.Shared.Controls.RadioButton();
                    element.Text = res.Data.Drugs[i].Description;
                    element.Value = res.Data.Drugs[i].Id;;
					// The match is made on the id as a string: idToSelect "42" checks the drug
					// with Id 42, while the default "-1" leaves every button unchecked unless an
					// id is -1.
					if(idToSelect == res.Data.Drugs[i].Id.ToString()){
						element.IsChecked = true;
					}else{
						element.IsChecked = false;
					}
                    drugsRadioButtons.Children.Add(element);
                }
            }
        }


        /// <summary>
        /// Adopts the passed object itself as App.UserDrugToSave, so later steps change the
        /// caller's instance, and restores the start and end dates only when they are non-empty.
        /// </summary>
        public void InitForEdit(UserDrugSave userFromEdit) {
            Application.Current.Properties["isDrugInEdit"] = "true";
			Application.Current.SavePropertiesAsync();
            App.UserDrugToSave = userFromEdit;
            App.CurrentDrud = userFromEdit.drug;
            if (!String.IsNullOrEmpty(App.UserDrugToSave.startDate)) {
                StartDate.NullableDate = Convert.ToDateTime(App.UserDrugToSave.startDate);

            }
            if (!String.IsNullOrEmpty(App.UserDrugToSave.endDate)){
                EndDate.NullableDate = Convert.ToDateTime(App.UserDrugToSave.endDate);
            }
            // Frequency defaults to specific weekdays and switches to every day only when all six
            // other day lists equal Monday's. Example: seven identical single-dose lists give
            // index 0, while a null Sunday list makes DaysAreEquals false and keeps index 1.
            daysRadioButton.SelectedIndex = 1;
            if (DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.tuesday) &&
                DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.wednesday) &&
                DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.thursday) &&
                DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.friday) &&
                DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.saturday) &&
                DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.sunday)) {
                daysRadioButton.SelectedIndex = 0;
            }
            // Requires "drugNameInEdit" to already exist in Properties, because the dictionary
            // indexer throws on a missing key. App.CurrentDrud holds the drug id here, so its
            // button is pre-checked.
            comboBox.Text = (string)Application.Current.Properties["drugNameInEdit"];
            OnDrugSelectedFromComboBox(App.CurrentDrud);
        }

        /// <summary>
        /// Compares the lists position by position on dose and time. A null list or a null item
        /// counts as unequal, so two null lists are unequal. Two empty lists are equal, and the
        /// same items in a different order, such as [A,B] and [B,A], are unequal.
        /// </summary>
        private bool DaysAreEquals(IList<DayDrugItem> day1, IList<DayDrugItem> day2) {
            if (day1 == null) {
                return false;
            }
            if (day2 == null) {
                return false;
            }
            if (day1.Count != day2.Count) {
                return false;
            }
            for (int i = 0; i < day1.Count; i++) {
                if (day1[i] == null) {
                    return false;
                }
                if (day2[i] == null) {
                    return false;
                }
                if (day1[i].dose != day2[i].dose)
                {
                    return false;
                }
                if (day1[i].time != day2[i].time){
                    return false;
                }
            }
            return true;
        }


        async void OnBackClicked(object sender, EventArgs e)
        {
            if (isInRegistration)
            {
                Views.Signup.SelectDiseases selectDiseases = new SelectDiseases(false, false);
				
                App.CloseAndOpenPage(this, selectDiseases);
            }
            else {
                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// The edit flag is checked before the profile-add flag. Whichever flag is set is cleared
        /// and saved before popping one page. With neither set, the user is asked whether to return
        /// to the root page.
        /// </summary>
        async void OnCloseClick(object sender, EventArgs e)
        {
            if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true")
            {
                Application.Current.Properties["isDrugInEdit"] = "false";
                await Application.Current.SavePropertiesAsync();
                Application.Current.MainPage.Navigation.PopAsync();
            
            }
            else if (Application.Current.Properties.ContainsKey("isInAddFromProfile") && Application.Current.Properties["isInAddFromProfile"].ToString() == "true")
            {
                Application.Current.Properties["isInAddFromProfile"] = "false";
                await Application.Current.SavePropertiesAsync();
                Application.Current.MainPage.Navigation.PopAsync();

            }
            else if (await Application.Current.MainPage.DisplayAlert("", "Vuoi tornare alla schermata iniziale?", "Sì", "No"))
            {
                await Application.Current.MainPage.Navigation.PopToRootAsync();
            }
        }

        /// <summary>
        /// Checks run in order: a drug must be checked, its id must be non-empty and a frequency
        /// must be chosen. Each failure shows an alert and stops before anything else changes.
        /// </summary>
        private async void SelectPosology(object sender, EventArgs e)
        {
            Plugin.InputKit.Shared.Controls.RadioButton selectedDrug = GetSelectedDrug();
            if (selectedDrug == null)
            {
                await DisplayAlert("", "Seleziona il farmaco", "OK");
                return;
            }
            if (comboBox.SelectedItem != null)
            {
				// App.CurrentDrud becomes a display label such as "name description", replacing
				// the id that InitForEdit stored there.
				App.CurrentDrud =  comboBox.SelectedItem.ToString() + " " + selectedDrug.Text;
			}else
			{
                App.CurrentDrud = comboBox.Text + " " + selectedDrug.Text;
            }
            App.UserDrugToSave.drug = selectedDrug.Value.ToString();
            if (string.IsNullOrEmpty(App.UserDrugToSave.drug))
            {
                await DisplayAlert("", "Seleziona il farmaco", "OK");
                return;
            }
            if (daysRadioButton.SelectedIndex == -1)
            {
                await DisplayAlert("", "Seleziona la frequenza", "OK");
                return;
            }
            // A date is written only when its picker holds one, so clearing a picker keeps any
            // earlier value already in App.UserDrugToSave.
            if (StartDate.NullableDate.HasValue)
            {
                App.UserDrugToSave.startDate = StartDate.Date.ToString("yyyy-MM-dd");
            }
            if (EndDate.NullableDate.HasValue)
            {
                App.UserDrugToSave.endDate = EndDate.Date.ToString("yyyy-MM-dd");
            }

            if (daysRadioButton.SelectedIndex == 0)
            {
                //questo if serve per nn andare a resettare l'array se stiamo solo editando un farmaco con scelta tutti giorni

                bool isAllDaysSave = false;
                if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true"
                && DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.tuesday) &&
                DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.wednesday) &&
                DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.thursday) &&
                DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.friday) &&
                DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.saturday) &&
                DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.sunday)) {
                    isAllDaysSave = true;
                }


                // Replaces the whole days object with seven empty lists, discarding any earlier
                // per-weekday doses, so the every-day page starts from scratch.
                if (!isAllDaysSave) {
                    App.UserDrugToSave.days = new DaysDrugSave();
                    App.UserDrugToSave.days.monday = new List<Models.WS.DayDrugItem>();
                    App.UserDrugToSave.days.tuesday = new List<Models.WS.DayDrugItem>();
                    App.UserDrugToSave.days.wednesday = new List<Models.WS.DayDrugItem>();
                    App.UserDrugToSave.days.thursday = new List<Models.WS.DayDrugItem>();
                    App.UserDrugToSave.days.friday = new List<Models.WS.DayDrugItem>();
                    App.UserDrugToSave.days.saturday = new List<Models.WS.DayDrugItem>();
                    App.UserDrugToSave.days.sunday = new List<Models.WS.DayDrugItem>();
                }

                await Navigation.PushAsync(new SelectMedicine_2(0,true));
            }
            else if (daysRadioButton.SelectedIndex == 1)
            {
                // The weekday branch leaves the existing days object as it is for SelectDayWeek to
                // edit.
                await Navigation.PushAsync(new SelectDayWeek());
            }
        }
        /// <summary>
        /// Reloads the list for the picked name with no drug pre-checked.
        /// </summary>
        private void Drugs_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            OnDrugSelectedFromComboBox();
           
        }

        void OnArrowClick(object sender, EventArgs e)
        {
            comboBox.Focus();
        }

        /// <summary>
        /// Returns the first checked button in child order, or null when none is checked or the
        /// list is empty.
        /// </summary>
        private Plugin.InputKit.Shared.Controls.RadioButton GetSelectedDrug()
        {
            for (int i = 0; i < drugsRadioButtons.Children.Count; i++)
            {
                Plugin.InputKit.Shared.Controls.RadioButton element = drugsRadioButtons.Children[i] as Plugin.InputKit.Shared.Controls.RadioButton;
                if (element.IsChecked)
                {
                    return element;
                }
            }
            return null;
        }

        public async void OpenScanQRcode(object sender, EventArgs e) {

            await Navigation.PushAsync(new ScanQRcode());
        }

        /// <summary>
        /// In edit mode, App.CurrentDrud takes the scanned name. The combo text is then set and the
        /// list reloaded with the scanned drug's id pre-checked.
        /// </summary>
        public  void SetDrugFromBarcode(Drug scannedDrug) {
            if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true")
            {
                App.CurrentDrud = scannedDrug.Name;
            }
            comboBox.Text = scannedDrug.Name;
            OnDrugSelectedFromComboBox(scannedDrug.Id.ToString());
            
        }
      
    }
}
