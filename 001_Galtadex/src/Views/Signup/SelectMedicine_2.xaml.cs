/*
 * Collects the dose times and amounts for one weekday of the drug schedule held in
 * App.UserDrugToSave, and steps the user through the weekdays whose lists are non-null. The
 * constructor passes all seven day lists to CheckInfoDay, which finds the nearest earlier and
 * later configured days and claims the current day's list into DaysToProcess; the constructor then
 * fills HourContainer with ItemHour rows. DurationTherapy checks the rows, writes them into the
 * current day slot, and then does one of two things: it opens a new page for the next configured
 * day, or, on the last day or with the all-days box ticked, it sends the schedule through
 * ApiManager and closes the flow. Pages share the flow mode through the
 * Application.Current.Properties flags "isDrugInEdit" and "isInAddFromProfile", stored as the
 * strings "true"/"false" and reset to "false" when the flow ends.
 */
using Galtadex.Controls;
using Galtadex.Extensions;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectMedicine_2 : ContentPage {

        /// <summary>
        /// Italian weekday labels indexed 0 = Monday to 6 = Sunday, the same order in which the
        /// constructor passes the day lists to CheckInfoDay, so DaysName[dayIndex] names the slot
        /// being checked.
        /// </summary>
        private static string[] DaysName = new string[] {
            "Lunedì",
            "Martedì",
            "Mercoledì",
            "Giovedì",
            "Venerdì",
            "Sabato",
            "Domenica",
        };
        /// <summary>
        /// Label of the day this page claimed. It stays null when CheckInfoDay claims nothing, and
        /// in that case the current list goes to DayToDelete instead.
        /// </summary>
        private string DayName;
        /// <summary>
        /// Set together with DayName when totalDays is 1; when true, OpenPreviuos pops the page
        /// instead of rebuilding the previous day.
        /// </summary>
        private bool FirstDay = false;
        /// <summary>
        /// Counts CheckInfoDay calls that reach the current-day block; the constructor checks each
        /// index once, so it is at most 1 after the scan.
        /// </summary>
        private int totalDays;
        /// <summary>
        /// Weekday shown by this page, 0 = Monday, given by the caller.
        /// </summary>
        private int currentDayIndex;
        /// <summary>
        /// Last non-null day before currentDayIndex, or -1. CheckInfoDay runs from Monday to Sunday
        /// and overwrites it each time, so it ends on the nearest earlier day: with Monday,
        /// Wednesday and Friday set and current 4, it ends at 2.
        /// </summary>
        private int prevDayIndex;
        /// <summary>
        /// First non-null day after currentDayIndex, or -1; only the first match is kept, so with
        /// current 0 and Wednesday and Friday set it is 2. A value of -1 makes the continue button
        /// finish the flow.
        /// </summary>
        private int nextDayIndex;
        /// <summary>
        /// Holds the current day's list at index 0; DurationTherapy appends the rows to
        /// DaysToProcess[0] and stores it back into the day slot.
        /// </summary>
        private List<IList<DayDrugItem>> DaysToProcess = new List<IList<DayDrugItem>>();
        /// <summary>
        /// Replaced by CheckInfoDay with a one-element list holding the current day's list when no
        /// day name was set; OpenPreviuos clears that list before going back.
        /// </summary>
        private List<IList<DayDrugItem>> DayToDelete = new List<IList<DayDrugItem>>(1);
        /// <summary>
        /// Index of the claimed day, used to pick which stored list is loaded into rows; -1 means
        /// nothing was claimed and no rows are loaded.
        /// </summary>
        private int DayNameIndex = -1;
        /// <summary>
        /// Shows the all-days checkbox. Pages that DurationTherapy opens for the next day get
        /// false, while OpenPreviuos passes the current value on.
        /// </summary>
        private bool allDaysFrequencyChoosen = false;

        /// <summary>
        /// The day scan must run before the label, checkbox and button are set, because they read
        /// DayName, DayNameIndex and nextDayIndex, which only the scan fills in.
        /// </summary>
        public SelectMedicine_2(int _currentDayIndex = 0, bool _allDaysFrequencyChoosen = false) {
            InitializeComponent();

            this.allDaysFrequencyChoosen = _allDaysFrequencyChoosen;
            this.currentDayIndex = _currentDayIndex;
            // -1 stands for "no earlier/later configured day" until CheckInfoDay finds one.
            this.prevDayIndex = -1;
            this.nextDayIndex = -1;
            this.DayNameIndex = -1;

            if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true") {
                DrugName.Text = App.CurrentDrud;
            }
            else {
                DrugName.Text = App.CurrentDrud;
            }

            //Controllo i vecchi orari
            CheckInfoDay(0, App.UserDrugToSave.days.monday);
            CheckInfoDay(1, App.UserDrugToSave.days.tuesday);
            CheckInfoDay(2, App.UserDrugToSave.days.wednesday);
            CheckInfoDay(3, App.UserDrugToSave.days.thursday);
            CheckInfoDay(4, App.UserDrugToSave.days.friday);
            CheckInfoDay(5, App.UserDrugToSave.days.saturday);
            CheckInfoDay(6, App.UserDrugToSave.days.sunday);

            // With no claimed day, DayName is null and the label stays empty.
            CurrentDay.Text = DayName;

            allDayCheck.IsChecked = false;

            // The box starts ticked only in edit mode, and only when Tuesday to Sunday each match
            // Monday row by row; DaysAreEquals fails on any null day, so a schedule that skips
            // some weekdays never starts ticked.
            if (allDaysFrequencyChoosen) {
                allDayCheck.IsVisible = true;
                if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true") {
                    if (DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.tuesday) &&
                       DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.wednesday) &&
                       DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.thursday) &&
                       DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.friday) &&
                       DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.saturday) &&
                       DaysAreEquals(App.UserDrugToSave.days.monday, App.UserDrugToSave.days.sunday)) {
                        allDayCheck.IsChecked = true;
                    }
                }
            }
            else {
                allDayCheck.IsVisible = false;
            }

            // Finishing label when no later configured day exists or all days will be copied;
            // DurationTherapy uses the same test to choose between saving and opening the next
            // day.
            if (nextDayIndex == -1 || allDayCheck.IsChecked) {
                ButtonContinue.Text = "Termina";
            }
            else {
                ButtonContinue.Text = "Continua";
            }

            // A new therapy starts with one blank row. Edit mode instead loads every saved
            // entry of the day this page claimed.
            if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "false") {
                // Taken only when the flag is stored as "false"; a missing key falls into the
                // loading branch. Unlike rows added by InsertOtherHour, this first blank row gets
                // no delete callback.
                ItemHour item = new ItemHour();
                HourContainer.Children.Add(item);
            }
            else {
                // With DayNameIndex at -1 the container stays empty; each branch below also skips
                // a null or empty stored list and otherwise adds one prefilled row per saved
                // entry, in order.
                if (DayNameIndex != -1) {
                    if (DayNameIndex == 0 && App.UserDrugToSave.days.monday != null && App.UserDrugToSave.days.monday.Count > 0) {
                        foreach (var dayItem in App.UserDrugToSave.days.monday) InsertExistingHour(dayItem.time, dayItem.dose);
                    }
                    if (DayNameIndex == 1 && App.UserDrugToSave.days.tuesday != null && App.UserDrugToSave.days.tuesday.Count > 0) {
                        foreach (var dayItem in App.UserDrugToSave.days.tuesday) InsertExistingHour(dayItem.time, dayItem.dose);
                    }
                    if (DayNameIndex == 2 && App.UserDrugToSave.days.wednesday != null && App.UserDrugToSave.days.wednesday.Count > 0) {
                        foreach (var dayItem in App.UserDrugToSave.days.wednesday) InsertExistingHour(dayItem.time, dayItem.dose);
                    }
                    if (DayNameIndex == 3 && App.UserDrugToSave.days.thursday != null && App.UserDrugToSave.days.thursday.Count > 0) {
                        foreach (var dayItem in App.UserDrugToSave.days.thursday) InsertExistingHour(dayItem.time, dayItem.dose);
                    }
                    if (DayNameIndex == 4 && App.UserDrugToSave.days.friday != null && App.UserDrugToSave.days.friday.Count > 0) {
                        foreach (var dayItem in App.UserDrugToSave.days.friday) InsertExistingHour(dayItem.time, dayItem.dose);
                    }
                    if (DayNameIndex == 5 && App.UserDrugToSave.days.saturday != null && App.UserDrugToSave.days.saturday.Count > 0) {
                        foreach (var dayItem in App.UserDrugToSave.days.saturday) InsertExistingHour(dayItem.time, dayItem.dose);
                    }
                    if (DayNameIndex == 6 && App.UserDrugToSave.days.sunday != null && App.UserDrugToSave.days.sunday.Count > 0) {
                        foreach (var dayItem in App.UserDrugToSave.days.sunday) InsertExistingHour(dayItem.time, dayItem.dose);
                    }
                }
            }
        }

        /// <summary>
        /// Order-sensitive comparison of two day lists. It returns true only if both lists are
        /// non-null and have the same count, and every pair of entries is non-null with equal dose
        /// and time. [08:00 "1", 20:00 "2"] against [20:00 "2", 08:00 "1"] gives false; two empty
        /// lists give true.
        /// </summary>
        private bool DaysAreEquals(IList<DayDrugItem> day1, IList<DayDrugItem> day2) {
            if (day1 == null) return false;
            if (day2 == null) return false;

            if (day1.Count != day2.Count) return false;

            for (int i = 0; i < day1.Count; i++) {
                if (day1[i] == null) return false;
                if (day2[i] == null) return false;

                if (day1[i].dose != day2[i].dose) return false;
                if (day1[i].time != day2[i].time) return false;
            } 

            return true;
        }

        /// <summary>
        /// Called once per weekday in Monday-to-Sunday order. A null list means the day is not in
        /// the schedule and returns at once, so that day never becomes the previous, next or
        /// current day.
        /// </summary>
        private void CheckInfoDay(int dayIndex, IList<DayDrugItem> dayToCheck) {
            if (dayToCheck == null) return;

            //Se sono giorni precedenti a quell corrente, bisogna controllarlo
            if (dayIndex < currentDayIndex) {
                // Overwritten on each earlier non-null day, so the nearest one wins.
                prevDayIndex = dayIndex;
            }//Controllo se quello successivo è stato configurato
            else if (dayIndex > currentDayIndex) {
                if (nextDayIndex == -1) {
                        nextDayIndex = dayIndex;
                }
            }

            if (currentDayIndex == dayIndex) {
                // Only calls for the current day reach this block, so totalDays counts those
                // alone.
                totalDays += 1;

                //Controllo se è un modifica
                if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true") {
                    // In edit mode any non-null list, empty or filled, is claimed, since a list
                    // count is never negative; the constructor makes a single matching call, so
                    // one list at most is added.
                    if (DaysToProcess.Count <= 1) {
                        if (dayToCheck.Count >= 0) {
                            DaysToProcess.Add(dayToCheck);
                        }
                    }
                }
                else {
                    // In a new schedule only an empty list is claimed. A day that already has
                    // rows, for example after coming back from a later day, is left unclaimed:
                    // DayName stays null and the list ends up in DayToDelete.
                    if (DaysToProcess.Count <= 1) {
                        if (dayToCheck.Count == 0) {
                            DaysToProcess.Add(dayToCheck);
                        }
                    }
                }

                // The first claim names the day and records its index; FirstDay follows from
                // totalDays being 1 at that point.
                if (DaysToProcess.Count == 1 && string.IsNullOrEmpty(DayName)) {
                    DayName = DaysName[dayIndex];
                    DayNameIndex = dayIndex;
                    if (totalDays == 1) {
                        FirstDay = true;
                    }
                } //Controlla se il nome del giorno è vuoto e lo salva nella variabile di eliminazione
                // Reached when nothing was claimed; the unclaimed current list becomes
                // DayToDelete[0].
                if (string.IsNullOrEmpty(DayName)) {
                    DayToDelete = new List<IList<DayDrugItem>>();
                    DayToDelete.Add(dayToCheck);
                }
            }
        }

        //Salvo le info
        private async void DurationTherapy(object sender, EventArgs e) {
            // Handler of the continue button. It checks every row, writes the rows into the
            // current day, then either saves the schedule or opens the page for nextDayIndex. A
            // failed check shows an alert and returns before anything is written.
            bool ok = true;
            //Prima controllo che ogni hour item abbia una posologia
            foreach (var hourItem in HourContainer.Children) {
                // Every child of HourContainer is cast to ItemHour, so the container must hold
                // only ItemHour rows.
                var hourConverted = (ItemHour)hourItem;
                
                // An empty description only sets the flag; the loop finishes and a single alert is
                // shown afterwards.
                if (string.IsNullOrEmpty(hourConverted.Description)) {
                    ok = false;
                }
            }

            if (!ok) {
                await DisplayAlert("", "Devi completare tutte le posologie per gli orari inseriti", "OK");
                return;
            }

            //Controllo se il testo inserito contiene almeno un carattere numerico.
            foreach (var hourItem in HourContainer.Children) {
                var hourItemConverted = (ItemHour)hourItem;
                // A dose must contain at least one digit: "1/2" or "2 compresse" pass, "mezza" is
                // rejected.
                if (!hourItemConverted.Description.Any(char.IsDigit)) {
                    await DisplayAlert("", "La quantità deve almeno un carattere numerico. Se vuoi inserire una quantità non intera di dosaggio puoi indicarla nel seguente modo: 1/2= mezza ", "OK");
                    return;
                }
            }

            // In edit mode the claimed list is swapped for a fresh one, so the rows rebuild the
            // day instead of being added after the saved entries; with no rows the loop body never
            // runs and the old list stays.
            if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true") {
                foreach (var hourItem in HourContainer.Children) {
                    var hourConverted = (ItemHour)hourItem;
                    DaysToProcess[0] = new List<DayDrugItem>();
                }
            }

            //Process Day
            foreach (var hourItem in HourContainer.Children) {
                var hourConverted = (ItemHour)hourItem;
                // DaysToProcess[0] exists only when CheckInfoDay claimed the current day. In a new
                // schedule it is the same list object as the stored day slot, so these additions
                // already change App.UserDrugToSave before the assignment below.
                DaysToProcess[0].Add(new DayDrugItem {
                    dose = hourConverted.Description,
                    time = hourConverted.Hour
                });
            }

            // Stores the list back into the slot for currentDayIndex, 0 = monday through 6 =
            // sunday.
            if (currentDayIndex == 0) {
                App.UserDrugToSave.days.monday = DaysToProcess[0];
            }
            if (currentDayIndex == 1) {
                App.UserDrugToSave.days.tuesday = DaysToProcess[0];
            }
            if (currentDayIndex == 2) {
                App.UserDrugToSave.days.wednesday = DaysToProcess[0];
            }
            if (currentDayIndex == 3) {
                App.UserDrugToSave.days.thursday = DaysToProcess[0];
            }
            if (currentDayIndex == 4) {
                App.UserDrugToSave.days.friday = DaysToProcess[0];
            }
            if (currentDayIndex == 5) {
                App.UserDrugToSave.days.saturday = DaysToProcess[0];
            }
            if (currentDayIndex == 6) {
                App.UserDrugToSave.days.sunday = DaysToProcess[0];
            }

            // Same test as the button label: reaching the last configured day, or ticking all
            // days, ends the flow here.
            if (nextDayIndex == -1 || allDayCheck.IsChecked) {
                if (allDayCheck.IsChecked) {
                    // Copying runs after the current day was stored, so rows just entered become
                    // the source when this is the first non-empty day.
                    CopyDayToOtherDays();
                }

                // A schedule with no start date gets today's local date in yyyy-MM-dd form.
                if(App.UserDrugToSave.startDate == null) {
                    App.UserDrugToSave.startDate = DateTime.Now.Date.ToString("yyyy-MM-dd");
                }
                string userDrugToSave = JsonConvert.SerializeObject(App.UserDrugToSave);

                    if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true") {

                            // The edited drug's id is read as a string from the "drugIdInEdit"
                            // property and passed to the update call.
                            string idDrugStr = (string)Application.Current.Properties["drugIdInEdit"];

                            await App.ShowLoadingPopup();
                            // The loading popup wraps the request; a failed response only shows an
                            // alert, and the flow still closes below.
                            var response = await ApiManager.UpdateUserDrug(idDrugStr);
                            await App.HideLoadingPopup();

                            if (!response.IsSuccessful()) {
                                await DisplayAlert("Attenzione", "E' avvenuto un errore durante il salvataggio della terapia, riprovare più tardi.", "OK");
                            }

                       // The edit flag is reset and persisted with SavePropertiesAsync so that
                       // later pages do not start in edit mode, then DrugsListChangedEvent is sent
                       // before closing.
                       Application.Current.Properties["isDrugInEdit"] = "false";

                       await Application.Current.SavePropertiesAsync();
                       //Mando il messaggio di reload della pagina
                       MessagingCenter.Send(
                               (App)Application.Current,
                               "DrugsListChangedEvent"
                       );
                                    App.CloseAllMinusOne();
                    } else {
                        await App.ShowLoadingPopup();
                        // New schedules go through AddUserDrug; after a failed save the alert is
                        // shown and navigation continues the same way.
                        var response = await ApiManager.AddUserDrug();
                        await App.HideLoadingPopup();

                        if (!response.IsSuccessful()) {
                          await DisplayAlert("Attenzione",
                              "E' avvenuto un errore durante il salvataggio della terapia, riprovare più tardi.",
                              "OK");
                        }

                        // An add started from the profile clears its flag and closes back with a
                        // list reload; any other add continues to SelectMedicine_4.
                        if (Application.Current.Properties.ContainsKey("isInAddFromProfile") && Application.Current.Properties["isInAddFromProfile"].ToString() == "true") {
                            Application.Current.Properties["isInAddFromProfile"] = "false";
                            await Application.Current.SavePropertiesAsync();
                            //Mando il messaggio di reload della pagina
                            MessagingCenter.Send(
                                    (App)Application.Current,
                                    "DrugsListChangedEvent"
                            );
                            
                            App.CloseAllMinusOne();
                            
                        } else
                            App.CloseAndOpenPage(this, new SelectMedicine_4());
                    }
            } else {
                // The next day's page gets false for the all-days flag, so its checkbox is hidden.
                App.CloseAndOpenPage(this, new SelectMedicine_2(nextDayIndex, false));
            }
        }

        #region FUNZIONI_DI_UI

        /// <summary>
        /// Callback given to deletable rows: it asks for confirmation with Sì/No and removes the
        /// row from HourContainer only on Sì. Setting element to null only clears the local
        /// parameter.
        /// </summary>
        private async void DeleteHour(ItemHour element) {
            bool deleteCard = await DisplayAlert("Elimina riga", "Sei sicuro di voler eliminare la riga?", "Sì", "No");
            if (deleteCard) {
                HourContainer.Children.Remove(element);
                element = null;
            }
        }

        //Inserisco gli orari
        private void InsertOtherHour(object sender, EventArgs e) {
            // Adds a blank row that can be deleted through DeleteHour.
            ItemHour item = new ItemHour();
            item.callback = DeleteHour;
            HourContainer.Children.Add(item);
        }

        private void InsertExistingHour(string time, string dose) {
            // Builds a row prefilled with a saved time and dose, wired to DeleteHour like rows
            // from InsertOtherHour.
            ItemHour item = new ItemHour();
            item.Hour = time;
            item.Description = dose;
            item.callback = DeleteHour;
            HourContainer.Children.Add(item);
        }

        //Current day and Prev Day
        private async void OpenPreviuos(object sender, EventArgs e) {
            //Controllo se è il primo giorno e quindi chiudo la pagina
            if (FirstDay) {
                // A first-day page simply returns to whatever page opened it.
                await Navigation.PopAsync();
            }
            else {
                //Elimino il giorno appena aperto se non c'è nessun orario
                if (DayToDelete[0] != null) {
                    // Clear empties the list in place. Because it is the same object as the stored
                    // day slot, the day stays non-null in App.UserDrugToSave but loses its rows,
                    // so CheckInfoDay still treats it as a configured day.
                    DayToDelete[0].Clear();
                }
                // Replaces this page with one for prevDayIndex and passes the all-days flag on.
                App.CloseAndOpenPage(this, new SelectMedicine_2(this.prevDayIndex, allDaysFrequencyChoosen));
            }
        }

        /// <summary>
        /// Close handler. It ends an edit or a profile-started add by clearing the matching flag,
        /// persisting it, sending DrugsListChangedEvent and closing back; in any other case it just
        /// pops this page.
        /// </summary>
        private async void CloseInsert(object sender, EventArgs e) {
            if (Application.Current.Properties.ContainsKey("isDrugInEdit") && Application.Current.Properties["isDrugInEdit"].ToString() == "true") {
                Application.Current.Properties["isDrugInEdit"] = "false";
                await Application.Current.SavePropertiesAsync();
                //Mando il messaggio di reload della pagina
                MessagingCenter.Send(
                        (App)Application.Current,
                        "DrugsListChangedEvent"
                );
                App.CloseAllMinusOne();

            } else if (Application.Current.Properties.ContainsKey("isInAddFromProfile") && Application.Current.Properties["isInAddFromProfile"].ToString() == "true") {
                // Only checked when not editing, so the edit flag takes precedence over the
                // profile flag.
                Application.Current.Properties["isInAddFromProfile"] = "false";
                await Application.Current.SavePropertiesAsync();
                //Mando il messaggio di reload della pagina
                MessagingCenter.Send(
                        (App)Application.Current,
                        "DrugsListChangedEvent"
                );
                App.CloseAllMinusOne();
            } else {
                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Keeps the button label in step with the checkbox, using the constructor's rule: ticked,
        /// or no next day, gives "Termina".
        /// </summary>
        private void OnAllDayCheckClick(Object sender, EventArgs e) {
            if (allDayCheck.IsChecked) {
                ButtonContinue.Text = "Termina";
            }
            else {
                if (nextDayIndex == -1) {
                    ButtonContinue.Text = "Termina";
                }
                else {
                    ButtonContinue.Text = "Continua";
                }
            }
        }

        #endregion
        #region FUNZIONI_DI_PROCESSO
        /// <summary>
        /// Returns the English name of the first weekday, Monday to Sunday, whose list is non-null
        /// and non-empty; with no such day it falls back to "monday".
        /// </summary>
        private string getDayToCopy() {
            //Da lunedì a domenica
            if (App.UserDrugToSave.days.monday != null && App.UserDrugToSave.days.monday.Count > 0) {
                return "monday";
            }
            else if (App.UserDrugToSave.days.tuesday != null && App.UserDrugToSave.days.tuesday.Count > 0) {
                return "tuesday";
            }
            else if (App.UserDrugToSave.days.wednesday != null && App.UserDrugToSave.days.wednesday.Count > 0) {
                return "wednesday";
            }
            else if (App.UserDrugToSave.days.thursday != null && App.UserDrugToSave.days.thursday.Count > 0) {
                return "thursday";
            }
            else if (App.UserDrugToSave.days.friday != null && App.UserDrugToSave.days.friday.Count > 0) {
                return "friday";
            }
            else if (App.UserDrugToSave.days.saturday != null && App.UserDrugToSave.days.saturday.Count > 0) {
                return "saturday";
            }
            else if (App.UserDrugToSave.days.sunday != null && App.UserDrugToSave.days.sunday.Count > 0) {
                return "sunday";
            }else
                return "monday";
        }

        /// <summary>
        /// Points every non-null weekday slot at the list of the day chosen by getDayToCopy; null
        /// days stay null, so days left out of the schedule stay out. Afterwards all those slots
        /// share one list object, so a later change to one shows in every day.
        /// </summary>
        private void CopyDayToOtherDays() {
            string dayToCopy = "";
            dayToCopy = getDayToCopy();
            if (dayToCopy == "monday") {
                if (App.UserDrugToSave.days.monday != null) {
                    // Assigning the source slot to itself leaves it as it was; each branch below
                    // has the same shape for its own source day.
                    App.UserDrugToSave.days.monday = App.UserDrugToSave.days.monday;
                }
                if (App.UserDrugToSave.days.tuesday != null) {
                    App.UserDrugToSave.days.tuesday = App.UserDrugToSave.days.monday;
                }
                if (App.UserDrugToSave.days.wednesday != null) {
                    App.UserDrugToSave.days.wednesday = App.UserDrugToSave.days.monday;
                }
                if (App.UserDrugToSave.days.thursday != null) {
                    App.UserDrugToSave.days.thursday = App.UserDrugToSave.days.monday;
                }
                if (App.UserDrugToSave.days.friday != null) {
                    App.UserDrugToSave.days.friday = App.UserDrugToSave.days.monday;
                }
                if (App.UserDrugToSave.days.saturday != null) {
                    App.UserDrugToSave.days.saturday = App.UserDrugToSave.days.monday;
                }
                if (App.UserDrugToSave.days.sunday != null) {
                    App.UserDrugToSave.days.sunday = App.UserDrugToSave.days.monday;
                }
            }
            else if (dayToCopy == "tuesday") {
                // Tuesday is chosen only when Monday is null or empty, so Monday is overwritten
                // here only if it held an empty list.
                if (App.UserDrugToSave.days.monday != null) {
                    App.UserDrugToSave.days.monday = App.UserDrugToSave.days.tuesday;
                }
                if (App.UserDrugToSave.days.tuesday != null) {
                    App.UserDrugToSave.days.tuesday = App.UserDrugToSave.days.tuesday;
                }
                if (App.UserDrugToSave.days.wednesday != null) {
                    App.UserDrugToSave.days.wednesday = App.UserDrugToSave.days.tuesday;
                }
                if (App.UserDrugToSave.days.thursday != null) {
                    App.UserDrugToSave.days.thursday = App.UserDrugToSave.days.tuesday;
                }
                if (App.UserDrugToSave.days.friday != null) {
                    App.UserDrugToSave.days.friday = App.UserDrugToSave.days.tuesday;
                }
                if (App.UserDrugToSave.days.saturday != null) {
                    App.UserDrugToSave.days.saturday = App.UserDrugToSave.days.tuesday;
                }
                if (App.UserDrugToSave.days.sunday != null) {
                    App.UserDrugToSave.days.sunday = App.UserDrugToSave.days.tuesday;
                }
            }
            else if (dayToCopy == "wednesday") {
                // Any earlier non-null day was empty for Wednesday to be chosen, so its empty list
                // is replaced by Wednesday's rows.
                if (App.UserDrugToSave.days.monday != null) {
                    App.UserDrugToSave.days.monday = App.UserDrugToSave.days.wednesday;
                }
                if (App.UserDrugToSave.days.tuesday != null) {
                    App.UserDrugToSave.days.tuesday = App.UserDrugToSave.days.wednesday;
                }
                if (App.UserDrugToSave.days.wednesday != null) {
                    App.UserDrugToSave.days.wednesday = App.UserDrugToSave.days.wednesday;
                }
                if (App.UserDrugToSave.days.thursday != null) {
                    App.UserDrugToSave.days.thursday = App.UserDrugToSave.days.wednesday;
                }
                if (App.UserDrugToSave.days.friday != null) {
                    App.UserDrugToSave.days.friday = App.UserDrugToSave.days.wednesday;
                }
                if (App.UserDrugToSave.days.saturday != null) {
                    App.UserDrugToSave.days.saturday = App.UserDrugToSave.days.wednesday;
                }
                if (App.UserDrugToSave.days.sunday != null) {
                    App.UserDrugToSave.days.sunday = App.UserDrugToSave.days.wednesday;
                }
            }
            else if (dayToCopy == "thursday") {
                if (App.UserDrugToSave.days.monday != null) {
                    App.UserDrugToSave.days.monday = App.UserDrugToSave.days.thursday;
                }
                if (App.UserDrugToSave.days.tuesday != null) {
                    App.UserDrugToSave.days.tuesday = App.UserDrugToSave.days.thursday;
                }
                if (App.UserDrugToSave.days.wednesday != null) {
                    App.UserDrugToSave.days.wednesday = App.UserDrugToSave.days.thursday;
                }
                if (App.UserDrugToSave.days.thursday != null) {
                    App.UserDrugToSave.days.thursday = App.UserDrugToSave.days.thursday;
                }
                if (App.UserDrugToSave.days.friday != null) {
                    App.UserDrugToSave.days.friday = App.UserDrugToSave.days.thursday;
                }
                if (App.UserDrugToSave.days.saturday != null) {
                    App.UserDrugToSave.days.saturday = App.UserDrugToSave.days.thursday;
                }
                if (App.UserDrugToSave.days.sunday != null) {
                    App.UserDrugToSave.days.sunday = App.UserDrugToSave.days.thursday;
                }
            }
            else if (dayToCopy == "friday") {
                // Friday as source means Monday to Thursday were each null or empty; the non-null
                // ones now share Friday's list.
                if (App.UserDrugToSave.days.monday != null) {
                    App.UserDrugToSave.days.monday = App.UserDrugToSave.days.friday;
                }
                if (App.UserDrugToSave.days.tuesday != null) {
                    App.UserDrugToSave.days.tuesday = App.UserDrugToSave.days.friday;
                }
                if (App.UserDrugToSave.days.wednesday != null) {
                    App.UserDrugToSave.days.wednesday = App.UserDrugToSave.days.friday;
                }
                if (App.UserDrugToSave.days.thursday != null) {
                    App.UserDrugToSave.days.thursday = App.UserDrugToSave.days.friday;
                }
                if (App.UserDrugToSave.days.friday != null) {
                    App.UserDrugToSave.days.friday = App.UserDrugToSave.days.friday;
                }
                if (App.UserDrugToSave.days.saturday != null) {
                    App.UserDrugToSave.days.saturday = App.UserDrugToSave.days.friday;
                }
                if (App.UserDrugToSave.days.sunday != null) {
                    App.UserDrugToSave.days.sunday = App.UserDrugToSave.days.friday;
                }
            }
            else if (dayToCopy == "saturday") {
                if (App.UserDrugToSave.days.monday != null) {
                    App.UserDrugToSave.days.monday = App.UserDrugToSave.days.saturday;
                }
                if (App.UserDrugToSave.days.tuesday != null) {
                    App.UserDrugToSave.days.tuesday = App.UserDrugToSave.days.saturday;
                }
                if (App.UserDrugToSave.days.wednesday != null) {
                    App.UserDrugToSave.days.wednesday = App.UserDrugToSave.days.saturday;
                }
                if (App.UserDrugToSave.days.thursday != null) {
                    App.UserDrugToSave.days.thursday = App.UserDrugToSave.days.saturday;
                }
                if (App.UserDrugToSave.days.friday != null) {
                    App.UserDrugToSave.days.friday = App.UserDrugToSave.days.saturday;
                }
                if (App.UserDrugToSave.days.saturday != null) {
                    App.UserDrugToSave.days.saturday = App.UserDrugToSave.days.saturday;
                }
                if (App.UserDrugToSave.days.sunday != null) {
                    App.UserDrugToSave.days.sunday = App.UserDrugToSave.days.saturday;
                }
            }
            else if (dayToCopy == "sunday") {
                // Sunday is chosen only when every earlier day is null or empty, so here only
                // empty earlier lists are replaced.
                if (App.UserDrugToSave.days.monday != null) {
                    App.UserDrugToSave.days.monday = App.UserDrugToSave.days.sunday;
                }
                if (App.UserDrugToSave.days.tuesday != null) {
                    App.UserDrugToSave.days.tuesday = App.UserDrugToSave.days.sunday;
                }
                if (App.UserDrugToSave.days.wednesday != null) {
                    App.UserDrugToSave.days.wednesday = App.UserDrugToSave.days.sunday;
                }
                if (App.UserDrugToSave.days.thursday != null) {
                    App.UserDrugToSave.days.thursday = App.UserDrugToSave.days.sunday;
                }
                if (App.UserDrugToSave.days.friday != null) {
                    App.UserDrugToSave.days.friday = App.UserDrugToSave.days.sunday;
                }
                if (App.UserDrugToSave.days.saturday != null) {
                    App.UserDrugToSave.days.saturday = App.UserDrugToSave.days.sunday;
                }
                if (App.UserDrugToSave.days.sunday != null) {
                    App.UserDrugToSave.days.sunday = App.UserDrugToSave.days.sunday;
                }
            }
        }
        #endregion
    }
}
