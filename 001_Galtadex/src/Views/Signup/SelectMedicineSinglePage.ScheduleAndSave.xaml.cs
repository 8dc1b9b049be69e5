/*
 * Validates the therapy form, builds a dose schedule and saves it for each selected drug through
 * ApiManager, then notifies listeners and navigates away. Most handlers here fill state that
 * SaveTherapyReal reads later: the frequency buttons set frequencyHour and rebuild the rows in
 * HourContainer, the stepper panels copy their values into durationDaysEntry and
 * intervalDaysEntry, and the weekday panel marks chosen days in App.UserDrugToSave.days as
 * non-null lists. The schedule is built into DaysToProcess[0] and then placed into the shared
 * App.UserDrugToSave object before each API call. Edit mode is driven by the "isDrugInEdit" and
 * "drugIdInEdit" keys in Application.Current.Properties. The remaining helpers map a form code to
 * a group name and turn a loaded PatientDrug into the save model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Galtadex.Utils;
using Galtadex.Controls;

using Plugin.InputKit.Shared.Controls;
using Galtadex.Models;
using Galtadex.Models.WS;

namespace Galtadex.Views.Signup
{
    public partial class SelectMedicineSinglePage : ContentPage
    {

        /// <summary>
        /// Saves the drug at position mainIndex in the selected-drug list, then calls itself with
        /// mainIndex + 1 until every selected drug is sent. Each call runs the form checks again,
        /// but the schedule is only built on the first call (mainIndex 0). Later calls reuse
        /// DaysToProcess[0] and whatever App.UserDrugToSave already holds. Only the call that saves
        /// the last drug hides the loading popup, sends the list-changed message and navigates.
        /// </summary>
        private async void SaveTherapyReal(int mainIndex) {

            List<Plugin.InputKit.Shared.Controls.CheckBox> selectedDrugCBlist = this.GetSelectedDrug();
            if (selectedDrugCBlist.Count == 0) {
                await this.DisplayAlert("", "Seleziona il farmaco", "OK");
                return;
            }

            // mainIndex is always below Count here: the first call passes 0 after the empty check,
            // and the recursive call only happens when the incremented index is still short of
            // Count.
            Plugin.InputKit.Shared.Controls.CheckBox selectedDrugCB = selectedDrugCBlist[mainIndex];

            if (comboBox_SelectedItem != null) {
                // The display name joins the combo selection, or the typed combo text when nothing
                // was selected, with the text of the checkbox for the chosen drug.
                App.CurrentDrud = comboBox_SelectedItem.ToString() + " " + selectedDrugCB.Text;
            } else {
                App.CurrentDrud = comboBoxText.Text + " " + selectedDrugCB.Text;
            }

            App.UserDrugToSave.drug = selectedDrugCB.Key.ToString();

            // Every later step reads rows from HourContainer, so at least one row is required.
            // This check also keeps lastItem non-null in the generation loop below.
            if (this.HourContainer.Children.Count == 0) {
                await this.DisplayAlert("", "Seleziona la frequenza", "OK");
                return;
            }

            var dosageCompiled = true;
            // All rows are checked, without stopping at the first empty one, and a single alert
            // covers them all.
            foreach (var child in this.HourContainer.Children)
            {
                // NOTA: al momento non viene fatto un controllo per verificare che le ore inserite rispettino la frequenza selezionata in precedenza (es. frequenza 12 ore >> 8.00, 20.00)
                var hourItem = (ItemHour2)child;

                if (String.IsNullOrEmpty(hourItem.GetDescription()))
                {
                    dosageCompiled = false;
                }
            }

            if (!dosageCompiled )
            {
                await this.DisplayAlert("", "Devi completare tutte le posologie per gli orari inseriti", "OK");
                return;
            }

            ////CONTROLLO DOSE
            foreach (var child in HourContainer.Children)
            {
                var hourItem = (ItemHour2)child;
                // This runs after the emptiness check, so GetDescription is known to be non-empty
                // here. A dose passes if it contains any digit: "1/2" passes, while a dose written
                // only in words fails.
                if (!hourItem.GetDescription().Any(char.IsDigit))
                {

                    await DisplayAlert("", "La quantità deve almeno un carattere numerico. Se vuoi inserire una quantità non intera di dosaggio puoi indicarla nel seguente modo: 1/2= mezza ", "OK");
                    return;
                }
            }
            
            if (StartDate.NullableDate.HasValue)
            {
                // The date goes out as yyyy-MM-dd, the same format used for endDate and for dates
                // loaded in CreateUserAppToSaveForEdit.
                App.UserDrugToSave.startDate = StartDate.Date.ToString("yyyy-MM-dd");
            } else
            {
                await this.DisplayAlert("", "Inserisci la data di inizio della terapia", "OK");
                return;
            }

            // -1 means no duration option was chosen. Option 1 is the only one that needs a day
            // count and sets endDate. Other options leave endDate as it already is.
            if (durationRadios.SelectedIndex == -1)
            {
                await this.DisplayAlert("", "Seleziona la durata", "OK");
                return;
            }
            
            if (durationRadios.SelectedIndex == 1) {
                if (durationDaysEntry.Text == null || durationDaysEntry.Text == "")
                {
                    await this.DisplayAlert("", "Seleziona il numero di giorni", "OK");
                    return;
                }
                // durationDaysEntry is only filled from the panel setter, which rejects empty
                // input and "0". The end date is the start date plus that many days; for example,
                // 5 gives the date five days after the start.
                App.UserDrugToSave.endDate = StartDate.Date.AddDays(int.Parse(durationDaysEntry.Text)).ToString("yyyy-MM-dd");
            }

            // costruisco la posologia (prendo quella dei giorni che sono stati inseriti sotto per generarla per gli altri)
            if (mainIndex == 0) {

                // The list is reset so it holds a single inner list, index 0, which every day
                // branch below reads.
                DaysToProcess.Clear();
                DaysToProcess.Add(new List<DayDrugItem>());

                // frequencyHour is above zero only after one of the every-N-hours buttons. Those
                // buttons create a single row, and this loop expands it into copies spaced N hours
                // apart within the same day.
                if (this.frequencyHour > 0)
                {
                    // There are at most seven passes. Each pass copies the current last row and
                    // moves it forward by frequencyHour. A copy whose hour reaches 24 or more is
                    // dropped, so every later pass is dropped too. Example: every 8 hours from
                    // "8:00" adds "16:00"; the next pass gives 24, which is dropped, so the rows
                    // are 8:00 and 16:00. Every 4 hours from "0:00" adds five rows, 4:00 through
                    // 20:00.
                    for (var index = 1; index <= 7; index++)
                    {
                        // ottengo l'ultimo elemento dell'array attuale
                        ItemHour2 lastItem = null;
                        // Walks the whole container only to end on its last child, which is the
                        // most recently added row.
                        foreach (View child in this.HourContainer.Children)
                        {
                            lastItem = (ItemHour2)child;
                        }

                        ItemHour2 newHour = new ItemHour2(index, this.isReadOnly);
                        newHour.SetHour(lastItem.GetHour());
                        newHour.SetDescription(lastItem.GetDescription());

                        string lastItemHour = newHour.GetHour();
                        // The hour is assumed to be "H:mm" text. Only the part before the colon is
                        // added to; the minutes are carried over unchanged.
                        int newItemHour = int.Parse(lastItemHour.Split(':')[0]) + this.frequencyHour; // aggiungi la nuova ora

                        if (newItemHour < 24) {

                            // aggiorno l'ora dell'elemento (copia di quello sopra)
                            newHour.SetHour(newItemHour.ToString() + ":" + lastItemHour.Split(':')[1]);

                            // aggiungo elemento alla lista
                            HourContainer.Children.Add(newHour);

                        }
                    }
                }

                // Every row, the typed ones and the generated ones, becomes one DayDrugItem
                // carrying its dose text and time text.
                foreach (ItemHour2 itemGenerated in this.HourContainer.Children)
                {
                    DaysToProcess[0].Add(new DayDrugItem { dose = itemGenerated.GetDescription(), time = itemGenerated.GetHour() });
                }

            }

            // FINE posologia


            if (daysProgram.SelectedIndex == -1)
            {
                await this.DisplayAlert("", "Seleziona i giorni", "OK");
                return;
            }

            // The interval is reset on every save, and only the interval-days option (index 2)
            // sets it again.
            App.UserDrugToSave.interval_in_days = 0;

            if (daysProgram.SelectedIndex == 0)
            {
                // lo faccio così così posso adoperare lo stesso dictionary per settimana, giorni intervallati e per giorni specifici
                App.UserDrugToSave.days = new DaysDrugSave();
                App.UserDrugToSave.days.monday = new List<DayDrugItem>();
                App.UserDrugToSave.days.tuesday = new List<DayDrugItem>();
                App.UserDrugToSave.days.wednesday = new List<DayDrugItem>();
                App.UserDrugToSave.days.thursday = new List<DayDrugItem>();
                App.UserDrugToSave.days.friday = new List<DayDrugItem>();
                App.UserDrugToSave.days.saturday = new List<DayDrugItem>();
                App.UserDrugToSave.days.sunday = new List<DayDrugItem>();

                // Every-day option: all seven fields end up referring to the same list object,
                // DaysToProcess[0], so each day carries identical doses. The empty lists created
                // just above are replaced by this assignment.
                App.UserDrugToSave.days.monday = (List<DayDrugItem>)DaysToProcess[0];
                App.UserDrugToSave.days.tuesday = App.UserDrugToSave.days.monday;
                App.UserDrugToSave.days.wednesday = App.UserDrugToSave.days.monday;
                App.UserDrugToSave.days.thursday = App.UserDrugToSave.days.monday;
                App.UserDrugToSave.days.friday = App.UserDrugToSave.days.monday;
                App.UserDrugToSave.days.saturday = App.UserDrugToSave.days.monday;
                App.UserDrugToSave.days.sunday = App.UserDrugToSave.days.monday;                
            }
            else if (daysProgram.SelectedIndex == 1) // Giorni della settimana specifici
            {
                // Specific weekdays: OnChooseWeekDaysPanelSetClick marks each checked day with a
                // non-null list and each unchecked day with null. If no day is non-null, the panel
                // was never confirmed.
                if (App.UserDrugToSave.days == null || (App.UserDrugToSave.days.monday == null && App.UserDrugToSave.days.tuesday == null && App.UserDrugToSave.days.wednesday == null && App.UserDrugToSave.days.thursday == null && App.UserDrugToSave.days.friday == null && App.UserDrugToSave.days.saturday == null && App.UserDrugToSave.days.sunday == null))
                {
                    await this.DisplayAlert("", "Seleziona i giorni della settimana", "OK");
                    return;
                }
                else
                {
                    // Only days already marked non-null receive the schedule. Unchecked days stay
                    // null.
                    if (App.UserDrugToSave.days.monday != null) {
                        App.UserDrugToSave.days.monday = (List<DayDrugItem>)DaysToProcess[0];
                    }
                    if (App.UserDrugToSave.days.tuesday != null)
                    {
                        App.UserDrugToSave.days.tuesday = (List<DayDrugItem>)DaysToProcess[0];
                    }
                    if (App.UserDrugToSave.days.wednesday != null)
                    {
                        App.UserDrugToSave.days.wednesday = (List<DayDrugItem>)DaysToProcess[0];
                    }
                    if (App.UserDrugToSave.days.thursday != null)
                    {
                        App.UserDrugToSave.days.thursday = (List<DayDrugItem>)DaysToProcess[0];
                    }
                    if (App.UserDrugToSave.days.friday != null)
                    {
                        App.UserDrugToSave.days.friday = (List<DayDrugItem>)DaysToProcess[0];
                    }
                    if (App.UserDrugToSave.days.saturday != null)
                    {
                        App.UserDrugToSave.days.saturday = (List<DayDrugItem>)DaysToProcess[0];
                    }
                    if (App.UserDrugToSave.days.sunday != null)
                    {
                        App.UserDrugToSave.days.sunday = (List<DayDrugItem>)DaysToProcess[0];
                    }
                }
            } 
            else if (daysProgram.SelectedIndex == 2)
            {
                // If the interval was never confirmed through its panel, the current stepper value
                // is used instead. int.Parse throws if that text is not numeric.
                if (intervalDaysEntry.Text == null)
                {
                    intervalDaysEntry.Text = intervalDaysEntryVal.Text;
                }
                App.UserDrugToSave.interval_in_days = int.Parse(intervalDaysEntry.Text);

                // lo faccio così così posso adoperare lo stesso dictionary per settimana, giorni intervallati e per giorni specifici
                App.UserDrugToSave.days = new DaysDrugSave();
                App.UserDrugToSave.days.monday = new List<DayDrugItem>();
                

                // In interval mode the schedule is stored only under monday. The spacing between
                // days comes from interval_in_days.
                App.UserDrugToSave.days.monday = (List<DayDrugItem>)DaysToProcess[0];
            }

            string myPrint = JsonConvert.SerializeObject(App.UserDrugToSave);
            // The popup stays visible across the recursive calls. It is hidden either after the
            // last drug is saved or when a save fails.
            await App.ShowLoadingPopup();

            EmptyResponse result;
            // Only the first drug can update the record being edited. Every further selected drug
            // is added as a new entry. Both calls run after App.UserDrugToSave is fully set for
            // this drug.
            if (mainIndex == 0 && Xamarin.Forms.Application.Current.Properties.ContainsKey("isDrugInEdit") && 
                    Xamarin.Forms.Application.Current.Properties["isDrugInEdit"].ToString() == "true") {
                // drugIdInEdit is read without a ContainsKey check, so it must already be stored
                // whenever isDrugInEdit is "true".
                result = await ApiManager.UpdateUserDrug(Xamarin.Forms.Application.Current.Properties["drugIdInEdit"].ToString());
            } else {
                result = await ApiManager.AddUserDrug();
            }

            if (result.IsSuccessful())
            {

                // Example: with two selected drugs, the first call saves index 0 and moves to 1.
                // Since 1 is not equal to 2, it recurses; that call saves index 1, reaches 2,
                // which equals Count, and carries on to the completion steps.
                mainIndex = mainIndex + 1;

                if (selectedDrugCBlist.Count == mainIndex)
                {
                    await App.HideLoadingPopup();
                } else {
                    // The recursive call is not awaited, and this call returns at once. This
                    // leaves the messaging and navigation below to the call that saves the last
                    // drug.
                    this.SaveTherapyReal(mainIndex);
                return;
                }
            } else
            {
                await App.HideLoadingPopup();
                await this.DisplayAlert("Attenzione", "E' avvenuto un errore durante il salvataggio della terapia, riprovare più tardi.", "OK");
            }

            // update drugs list
            MessagingCenter.Send((App)Xamarin.Forms.Application.Current, "DrugsListChangedEvent");

            // In the registration flow the page is replaced by the next signup step, and the
            // edit-mode branches below are skipped.
            if (isInRegistration)
            {
                App.CloseAndOpenPage(this, new SelectMedicine_4());
                return;
            }

            if (Xamarin.Forms.Application.Current.Properties.ContainsKey("isDrugInEdit") &&
                    Xamarin.Forms.Application.Current.Properties["isDrugInEdit"].ToString() == "true") {
                // The edit flag is cleared and saved to storage before leaving, so the next time
                // this page opens it is in add mode.
                Xamarin.Forms.Application.Current.Properties["isDrugInEdit"] = "false";
                await Xamarin.Forms.Application.Current.SavePropertiesAsync();
                App.CloseAllMinusOne();
            } else {
                await this.Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Turns a form code into a group name. A null code gives "generica". The code is
        /// uppercased first, so case does not matter. Matching is exact against each list, not by
        /// prefix: "cprrm" becomes "CPRRM" and returns "compresse", while a code found in no list
        /// also returns "generica". The lists share no code, so the order of the checks does not
        /// change the result.
        /// </summary>
        private string GetDrugGroup(string code) {

            if (code == null) {
                return "generica";
            }

            code = code.ToUpper();
            List<String> capsula = new List<String>
            {
                "CPS",
                "CPSRM",
                "CPSGR",
                "CPSML",
                "CPV",
                "CARPS"
            };
            if (capsula.IndexOf(code) > -1) {
                return "capsula";
            }

            List<String> compresse = new List<String>
            {
                "CPR",
                "CPRRM",
                "CPRRP",
                "CPRDV",
                "CPREF",
                "CPRGR",
                "CPRMS",
                "CPROD",
                "CPRRV",
                "CPRSL",
                "CPRSB",
                "CPRR",
                "CPG"
            };
            if (compresse.IndexOf(code) > -1) {
                return "compresse";
            }

            List<String> fiala = new List<String>
            {
                "FIN",
                "FFL",
                "FFSOL"
            };
            if (fiala.IndexOf(code) > -1) {
                return "fiala";
            }

            if (code == "GTT") {
                return "gocce";
            }

            List<String> granuli = new List<String>
            {
                "GRAT",
                "GRATR",
                "GRATE",
                "GRN",
                "GRNEF",
                "GRNGR"
            };
            if (granuli.IndexOf(code) > -1) {
                return "granuli";
            }

            List<String> polveri = new List<String>
            {
                "POLV",
                "POLD",
                "POLEF",
                "POLI",
                "PINAL",
                "POLSL",
                "POLSP",
                "POL"
            };
            if (polveri.IndexOf(code) > -1) {
                return "polveri";
            }

            if (code == "INJ") {
                return "siringhe";
            }

            List<String> soluzioni = new List<String>
            {
                "SOL",
                "SOI",
                "SOLRP",
                "SOLI"
            };
            if (soluzioni.IndexOf(code) > -1) {
                return "soluzioni";
            }

            List<String> spray = new List<String>
            {
                "SPR",
                "SYUE"
            };
            if (spray.IndexOf(code) > -1) {
                return "spray";
            }

            if (code == "SUP") {
                return "supposta";
            }

            return "generica";
        }

        //Days
        private async void OpenSelectDays(object sender, EventArgs e) {
            // Opens the weekday selection page on top of this one.
            await this.Navigation.PushAsync(new SelectDayWeek());
        }

        /// <summary>
        /// Each of the once-to-five-times-a-day buttons sets frequencyHour to 0, so SaveTherapyReal
        /// adds no rows of its own. It hides the chooser and creates one empty row per daily dose,
        /// which the user fills in.
        /// </summary>
        void OnFrequencyDay1Click(object sender, EventArgs e)
        {
            frequencyHour = 0;
            frequencyChoose.IsVisible = false;
            AddItemHours2(1);
        }

        void OnFrequencyDay2Click(object sender, EventArgs e)
        {
            frequencyHour = 0;
            frequencyChoose.IsVisible = false;
            AddItemHours2(2);
        }

        void OnFrequencyDay3Click(object sender, EventArgs e)
        {
            frequencyHour = 0;
            frequencyChoose.IsVisible = false;
            AddItemHours2(3);
        }

        void OnFrequencyDay4Click(object sender, EventArgs e)
        {
            frequencyHour = 0;
            frequencyChoose.IsVisible = false;
            AddItemHours2(4);
        }

        void OnFrequencyDay5Click(object sender, EventArgs e)
        {
            frequencyHour = 0;
            frequencyChoose.IsVisible = false;
            AddItemHours2(5);
        }

        /// <summary>
        /// Each of the every-N-hours buttons stores the spacing and creates a single row.
        /// SaveTherapyReal later repeats that row every N hours until midnight.
        /// </summary>
        void OnFrequencyEvery12Click(object sender, EventArgs e)
        {
            frequencyHour = 12;
            frequencyChoose.IsVisible = false;
            AddItemHours2(1);
        }

        void OnFrequencyEvery8Click(object sender, EventArgs e)
        {
            frequencyHour = 8;
            frequencyChoose.IsVisible = false;
            AddItemHours2(1);
        }

        void OnFrequencyEvery6Click(object sender, EventArgs e)
        {
            frequencyHour = 6;
            frequencyChoose.IsVisible = false;
            AddItemHours2(1);
        }

        void OnFrequencyEvery4Click(object sender, EventArgs e)
        {
            frequencyHour = 4;
            frequencyChoose.IsVisible = false;
            AddItemHours2(1);
        }

        /// <summary>
        /// Removes every existing row, always taking the first one until none are left, and then
        /// adds the requested number of fresh rows. Choosing a new frequency therefore discards any
        /// hours and doses already typed.
        /// </summary>
        private void AddItemHours2(int days)
        {
            while (this.HourContainer.Children.Count != 0)
            {
                this.HourContainer.Children.RemoveAt(0);
            }

            for (int i = 1; i <= days; i++)
            {
                ItemHour2 newHour = new ItemHour2(days, this.isReadOnly);
                HourContainer.Children.Add(newHour);
            }
        }

        void OnFrequencyLabelClick(object sender, EventArgs e)
        {
            frequencyChoose.IsVisible = true;
        }

        void ProgramDaysPlusClick(object sender, EventArgs e)
        {
            // An empty stepper is left unchanged rather than starting from a default. Non-numeric
            // text would make int.Parse throw.
            if (durationDaysEntryVal.Text == null || durationDaysEntryVal.Text == "")
            {
                return;
            }
            int number = int.Parse(durationDaysEntryVal.Text);
            number += 1;
            durationDaysEntryVal.Text = number.ToString();
        }
        void ProgramDaysMinusClick(object sender, EventArgs e)
        {
            if (durationDaysEntryVal.Text == null || durationDaysEntryVal.Text == "")
            {
                return;
            }
            int number = int.Parse(durationDaysEntryVal.Text);
            number -= 1;
            // Decreasing stops at 1, so the duration can never go to zero or below. The plus
            // button has no upper limit.
            if (number < 1) { number = 1; }
            durationDaysEntryVal.Text = number.ToString();
        }

        void IntervalDaysPlusClick(object sender, EventArgs e)
        {
            if (intervalDaysEntryVal.Text == null || intervalDaysEntryVal.Text == "")
            {
                return;
            }
            int number = int.Parse(intervalDaysEntryVal.Text);
            number += 1;
            intervalDaysEntryVal.Text = number.ToString();
        }
        void IntervalDaysMinusClick(object sender, EventArgs e)
        {
            if (intervalDaysEntryVal.Text == null || intervalDaysEntryVal.Text == "")
            {
                return;
            }
            int number = int.Parse(intervalDaysEntryVal.Text);
            number -= 1;
            // The same lower limit of 1 applies to the interval between doses.
            if (number < 1) { number = 1; }
            intervalDaysEntryVal.Text = number.ToString();
        }

        void ShowChooseDaysNumerPanel(object sender, EventArgs e)
        {
            chooseDaysNumerPanel.IsVisible = true;
        }
        void HideChooseDaysNumerPanel(object sender, EventArgs e)
        {
            chooseDaysNumerPanel.IsVisible = false;
        }

        private async void OnChooseDaysNumerPanelSetClick(object sender, EventArgs e)
        {
            // Empty input and the literal "0" are rejected. Only after this check does the value
            // reach durationDaysEntry, which SaveTherapyReal reads.
            if (durationDaysEntryVal.Text == null || durationDaysEntryVal.Text == "" || durationDaysEntryVal.Text == "0")
            {
                await DisplayAlert("", "Imposta il numero di giorni", "OK");
                return;
            }

            durationDaysEntry.Text = durationDaysEntryVal.Text;
            chooseDaysNumerPanel.IsVisible = false;
        }

        void ShowChooseWeekDaysPanel(object sender, EventArgs e)
        {
            // Both day panels are hidden before one is shown, so at most one of them is open at a
            // time.
            HideChooseDaysProgramPanel(null, null);
            chooseWeekDaysPanel.IsVisible = true;
        }
        void HideChooseDaysProgramPanel(object sender, EventArgs e)
        {
            chooseWeekDaysPanel.IsVisible = false;
            chooseIntervalDaysPanel.IsVisible = false;
        }
        void ShowIntervalDaysPanel(object sender, EventArgs e)
        {
            HideChooseDaysProgramPanel(null, null);
            chooseIntervalDaysPanel.IsVisible = true;
        }
        
        private async void OnIntervalDaysNumerPanelSetClick(object sender, EventArgs e)
        {
            if (intervalDaysEntryVal.Text == null || intervalDaysEntryVal.Text == "" || intervalDaysEntryVal.Text == "0")
            {
                await DisplayAlert("", "Imposta il numero di giorni", "OK");
                return;
            }

            // The confirmed value is what SaveTherapyReal parses as interval_in_days. It falls
            // back to the stepper text only when this value was never set.
            intervalDaysEntry.Text = intervalDaysEntryVal.Text;
            chooseIntervalDaysPanel.IsVisible = false;
        }

        private async void OnChooseWeekDaysPanelSetClick(object sender, EventArgs e)
        {

            // At least one day must be checked before the previous selection is replaced.
            if (!monday.IsChecked && !tuesday.IsChecked && !wednesday.IsChecked && !thursday.IsChecked && !friday.IsChecked && !saturday.IsChecked && !sunday.IsChecked)
            {
                await DisplayAlert("", "Seleziona almeno un giorno per l'assunzione del medicinale", "OK");
                return;
            }

            // A new object replaces any earlier days, including days loaded for editing. Each
            // checked day gets an empty list and each unchecked day gets null. SaveTherapyReal
            // later treats non-null as selected and fills it with the schedule.
            App.UserDrugToSave.days = new DaysDrugSave();
            if (sunday.IsChecked) { 
                App.UserDrugToSave.days.sunday = new List<DayDrugItem>(); 
            } else {
                App.UserDrugToSave.days.sunday = null;
            }
            if (saturday.IsChecked)
            {
                App.UserDrugToSave.days.saturday = new List<DayDrugItem>(); 
            } else {
                App.UserDrugToSave.days.saturday = null;
            }
            if (friday.IsChecked)
            {
                App.UserDrugToSave.days.friday = new List<DayDrugItem>(); 
            }
            else
            {
                App.UserDrugToSave.days.friday = null;
            }
            if (thursday.IsChecked)
            {
                App.UserDrugToSave.days.thursday = new List<DayDrugItem>();
            } else {
                App.UserDrugToSave.days.thursday = null;
            }
            if (wednesday.IsChecked)
            {
                App.UserDrugToSave.days.wednesday = new List<DayDrugItem>();
            }
            else
            {
                App.UserDrugToSave.days.wednesday = null;
            }
            if (tuesday.IsChecked)
            {
                App.UserDrugToSave.days.tuesday = new List<DayDrugItem>();
            }
            else
            {
                App.UserDrugToSave.days.tuesday = null;
            }
            if (monday.IsChecked)
            {
                App.UserDrugToSave.days.monday = new List<DayDrugItem>();
            }
            else
            {
                App.UserDrugToSave.days.monday = null;
            }

            chooseWeekDaysPanel.IsVisible = false;
        }

        /// <summary>
        /// Builds the save model from a loaded therapy. Dates are copied only when present, using
        /// the same yyyy-MM-dd format. The interval text is parsed as an integer, so it must be
        /// numeric. Each weekday is copied item by item when it has entries and set to null when
        /// empty, matching the null-means-unselected rule used when saving. The day lists
        /// themselves must be non-null, because Count is read on each one.
        /// </summary>
        private UserDrugSave CreateUserAppToSaveForEdit(PatientDrug drug)
        {
            UserDrugSave userApp = new UserDrugSave();
            
            if (drug.StartDate != null) {
                userApp.startDate = drug.StartDate?.ToString("yyyy-MM-dd");
            }
            if (drug.EndDate != null) {
                userApp.endDate = drug.EndDate?.ToString("yyyy-MM-dd");
            }
            userApp.drug = drug.Drug.Id.ToString();
            userApp.interval_in_days = int.Parse(drug.IntervalInDays);

            userApp.days = new DaysDrugSave();
            if (drug.Days.Monday.Count > 0)
            {
                userApp.days.monday = new List<DayDrugItem>();
                foreach (DayDrugObject dso in drug.Days.Monday) {
                    userApp.days.monday.Add(new DayDrugItem {
                        dose = dso.Dose,
                        time = dso.Time
                    });
                }
            } else {
                userApp.days.monday = null;
            }
            if (drug.Days.Tuesday.Count > 0)
            {
                userApp.days.tuesday = new List<DayDrugItem>();
                foreach (DayDrugObject dso in drug.Days.Tuesday)
                {
                    userApp.days.tuesday.Add(new DayDrugItem
                    {
                        dose = dso.Dose,
                        time = dso.Time
                    });
                }
            }
            else
            {
                userApp.days.tuesday = null;
            }
            if (drug.Days.Wednesday.Count > 0)
            {
                userApp.days.wednesday = new List<DayDrugItem>();
                foreach (DayDrugObject dso in drug.Days.Wednesday)
                {
                    userApp.days.wednesday.Add(new DayDrugItem
                    {
                        dose = dso.Dose,
                        time = dso.Time
                    });
                }
            }
            else
            {
                userApp.days.wednesday = null;
            }
            if (drug.Days.Thursday.Count > 0)
            {
                userApp.days.thursday = new List<DayDrugItem>();
                foreach (DayDrugObject dso in drug.Days.Thursday)
                {
                    userApp.days.thursday.Add(new DayDrugItem
                    {
                        dose = dso.Dose,
                        time = dso.Time
                    });
                }
            }
            else
            {
                userApp.days.thursday = null;
            }
            if (drug.Days.Friday.Count > 0)
            {
                userApp.days.friday = new List<DayDrugItem>();
                foreach (DayDrugObject dso in drug.Days.Friday)
                {
                    userApp.days.friday.Add(new DayDrugItem
                    {
                        dose = dso.Dose,
                        time = dso.Time
                    });
                }
            }
            else
            {
                userApp.days.friday = null;
            }
            if (drug.Days.Saturday.Count > 0)
            {
                userApp.days.saturday = new List<DayDrugItem>();
                foreach (DayDrugObject dso in drug.Days.Saturday)
                {
                    userApp.days.saturday.Add(new DayDrugItem
                    {
                        dose = dso.Dose,
                        time = dso.Time
                    });
                }
            }
            else
            {
                userApp.days.saturday = null;
            }
            if (drug.Days.Sunday.Count > 0)
            {
                userApp.days.sunday = new List<DayDrugItem>();
                foreach (DayDrugObject dso in drug.Days.Sunday)
                {
                    userApp.days.sunday.Add(new DayDrugItem
                    {
                        dose = dso.Dose,
                        time = dso.Time
                    });
                }
            }
            else
            {
                userApp.days.sunday = null;
            }

            return userApp;
        }

        private async void SuspendTherapy(object sender, EventArgs e) {
            // The id of the drug being edited is read from the stored properties and must parse as
            // an integer.
            var result = await ApiManager.SuspendUserDrug(int.Parse(Xamarin.Forms.Application.Current.Properties["drugIdInEdit"].ToString()));
            if (result.IsSuccessful()) {
                // On success the same list-changed message as a save is sent, so pages showing the
                // drug list refresh before this page closes.
                MessagingCenter.Send((App)Xamarin.Forms.Application.Current, "DrugsListChangedEvent");
                await this.Navigation.PopAsync();
            } else {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore durante la sospensione, riprovare a breve", "CHIUDI");
            }
        }

        async void OnSkipClick(object sender, System.EventArgs e)
        {
            // Moves on to the next signup step without saving anything.
            App.CloseAndOpenPage(this, new SelectMedicine_4());
        }

        private async void OpenSearch(Object sender, EventArgs e) {
            var searchPage = new SelectMedicineSearchPage();
            // The search page reports the chosen drug back through this callback instead of
            // returning a value.
            searchPage.callbackClick = OnDrugSelectedFromSearch;
            await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(searchPage);
        }

        private async void OnDrugSelectedFromSearch(Drug boxClicked) {
            // The combo selection and its visible text are both set, so SaveTherapyReal builds the
            // display name from this drug.
            comboBox_SelectedItem = boxClicked.Name;
            comboBoxText.Text = comboBox_SelectedItem;
            OnDrugSelectedFromComboBox("-1");
        }
    }
}
