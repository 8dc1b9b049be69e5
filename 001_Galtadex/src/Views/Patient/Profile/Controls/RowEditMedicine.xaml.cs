/*
 * Shows one medicine row in a patient's therapy list and wires up its three actions: delete, edit
 * and view. InitRow stores the medicine id and the PatientDrug that every handler later reads, so
 * it must run before any button is used. Deleting goes through a confirmation popup and then
 * ApiManager. On success it cancels this drug's local notifications for the coming week and
 * broadcasts DrugsListChangedEvent. Editing copies the drug's dates and weekday doses into a
 * UserDrugSave and opens SelectMedicine_1 with it, while viewing opens PatientDrugDetailPage.
 */
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Popup;
using Galtadex.Views.Signup;
using Newtonsoft.Json;
using Plugin.LocalNotification;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RowEditMedicine : ContentView
    {
        /// <summary>
        /// Id passed to the delete call and stored for editing; it comes from InitRow's medicineId,
        /// whereas the edit payload and the notification ids use drug.Drug.Id instead.
        /// </summary>
        int drugId;
        PatientDrug drug;

        public RowEditMedicine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the row's state; drugName is the label declared in XAML, and its text is reused in
        /// the delete confirmation message.
        /// </summary>
        public void InitRow(int medicineId, string medicineName, PatientDrug _drug)
        {
            drug = _drug;
            drugId = medicineId;
            drugName.Text = medicineName;
        }

        /// <summary>
        /// Deletion runs only through callbackOnConfirm, so closing the popup without confirming
        /// leaves the drug untouched.
        /// </summary>
        async void OpenDeleteMedicine(object sender, EventArgs e)
        {
            PopupCustom popup = new PopupCustom();
            popup.callbackOnConfirm = DeleteMedecine;
            popup.SetText("Confermi di voler eliminare il farmaco " + drugName.Text + " dalla tua terapia?");
            await PopupNavigation.PushAsync(popup);
        }


        /// <summary>
        /// Only a successful API result triggers notification cleanup and the list-changed message;
        /// any failure shows a generic alert and leaves local notifications in place.
        /// </summary>
        public async void DeleteMedecine()
        {
            var result = await ApiManager.DeleteUserDrug(drugId);
            if (result.IsSuccessful())
            {
                DeleteNotificationsForDrug(drug);
                // Sent with the App instance as sender, so subscribers registered for App and this
                // message name can reload the drug list.
                MessagingCenter.Send<App>((App)App.Current, "DrugsListChangedEvent");
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Both values are written as strings into the application Properties dictionary before the
        /// edit page is pushed.
        /// </summary>
        async void OpenEditMedicine(object sender, EventArgs e)
        {
            Application.Current.Properties["drugIdInEdit"] = drugId.ToString();
            Application.Current.Properties["drugNameInEdit"] = drug.Drug.Name;
            SelectMedicine_1 selectMedicine_1 = new SelectMedicine_1(false);
            selectMedicine_1.InitForEdit(CreateUserAppToSaveForEdit());
            await Navigation.PushAsync(selectMedicine_1);
        }

        async void OpenWatchMedicine(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new PatientDrugDetailPage(drug));
        }

        /// <summary>
        /// Builds the edit payload from the current drug. Start and end dates are optional and are
        /// formatted as yyyy-MM-dd only when set. Each weekday gets its dose/time pairs copied in
        /// order, or null when that day has no entries, so an empty day is sent as null rather than
        /// as an empty list. Every Days list must be non-null, because Count is read on each one.
        /// </summary>
        UserDrugSave CreateUserAppToSaveForEdit()
        {
            UserDrugSave save = new UserDrugSave();
            if (drug.StartDate != null)
                save.startDate = ((DateTime)drug.StartDate).ToString("yyyy-MM-dd");
            if (drug.EndDate != null)
                save.endDate = ((DateTime)drug.EndDate).ToString("yyyy-MM-dd");
            save.drug = drug.Drug.Id.ToString();
            save.days = new DaysDrugSave();
            if (drug.Days.Monday.Count > 0)
            {
                save.days.monday = new List<DayDrugItem>();
                foreach (DayDrugObject item in drug.Days.Monday)
                {
                    save.days.monday.Add(new DayDrugItem() { dose = item.Dose, time = item.Time });
                }
            }
            else
                save.days.monday = null;

            if (drug.Days.Tuesday.Count > 0)
            {
                save.days.tuesday = new List<DayDrugItem>();
                foreach (DayDrugObject item in drug.Days.Tuesday)
                {
                    save.days.tuesday.Add(new DayDrugItem() { dose = item.Dose, time = item.Time });
                }
            }
            else
                save.days.tuesday = null;

            if (drug.Days.Wednesday.Count > 0)
            {
                save.days.wednesday = new List<DayDrugItem>();
                foreach (DayDrugObject item in drug.Days.Wednesday)
                {
                    save.days.wednesday.Add(new DayDrugItem() { dose = item.Dose, time = item.Time });
                }
            }
            else
                save.days.wednesday = null;

            if (drug.Days.Thursday.Count > 0)
            {
                save.days.thursday = new List<DayDrugItem>();
                foreach (DayDrugObject item in drug.Days.Thursday)
                {
                    save.days.thursday.Add(new DayDrugItem() { dose = item.Dose, time = item.Time });
                }
            }
            else
                save.days.thursday = null;

            if (drug.Days.Friday.Count > 0)
            {
                save.days.friday = new List<DayDrugItem>();
                foreach (DayDrugObject item in drug.Days.Friday)
                {
                    save.days.friday.Add(new DayDrugItem() { dose = item.Dose, time = item.Time });
                }
            }
            else
                save.days.friday = null;

            if (drug.Days.Saturday.Count > 0)
            {
                save.days.saturday = new List<DayDrugItem>();
                foreach (DayDrugObject item in drug.Days.Saturday)
                {
                    save.days.saturday.Add(new DayDrugItem() { dose = item.Dose, time = item.Time });
                }
            }
            else
                save.days.saturday = null;

            if (drug.Days.Sunday.Count > 0)
            {
                save.days.sunday = new List<DayDrugItem>();
                foreach (DayDrugObject item in drug.Days.Sunday)
                {
                    save.days.sunday.Add(new DayDrugItem() { dose = item.Dose, time = item.Time });
                }
            }
            else
                save.days.sunday = null;

            return save;
        }


        /// <summary>
        /// Reloads the tracked notification ids from Properties when the key exists; otherwise the
        /// in-memory App.DrugsNotificationList is used as it is. It then cancels the ids this drug
        /// would have over the next week and writes the list back before saving.
        /// </summary>
        async void DeleteNotificationsForDrug(PatientDrug drugToDelete)
        {
            if (Application.Current.Properties.ContainsKey("DrugsNotificationList"))
                App.DrugsNotificationList = JsonConvert.DeserializeObject<List<int>>(Application.Current.Properties["DrugsNotificationList"].ToString());

            DateTime localDate = DateTime.Now;

            /* Check for a week */
            DateTime localDate2 = DateTime.Now.AddDays(7);
            DateTime date = localDate;
            // Comparing dates only, without times, gives seven passes: today and the six following
            // days. Starting on a Monday at 9:00, the bound is the next Monday, so Monday through
            // Sunday are checked.
            while (date.Date < localDate2.Date)
            {
                // Days whose weekday has no doses for this drug produce no id and are skipped.
                if (ThereAreDrugsToTakeInDay(drugToDelete, date))
                {
                    // The id is the drug id plus the whole minutes from a fixed UTC epoch to this
                    // date, including the current time of day. With drug id 5 and a span of 1000.7
                    // minutes, the cast truncates to 1000, giving id 1005.
                    TimeSpan ComputeDate = date - (new System.DateTime(2019, 1, 1, 0, 0, 0, DateTimeKind.Utc));
                    int notificationId = drugToDelete.Drug.Id + (int)ComputeDate.TotalMinutes;
                    // Only ids still recorded in the list are cancelled and removed, so an id that
                    // was never scheduled or was already removed causes no action.
                    if (App.DrugsNotificationList.IndexOf(notificationId) != -1)
                    {
                        NotificationCenter.Current.Cancel(notificationId);
                        App.DrugsNotificationList.Remove(notificationId);
                    }
                }
                date = date.AddDays(1);
            }

            // The list is stored as JSON under the same key it was read from, and
            // SavePropertiesAsync persists it.
            string AppDrugsNotificationList = JsonConvert.SerializeObject(App.DrugsNotificationList);
            Application.Current.Properties["DrugsNotificationList"] = AppDrugsNotificationList;
            await Application.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// Returns true when the weekday of the given date has at least one dose entry in
        /// drug.Days; the time of day plays no part.
        /// </summary>
        bool ThereAreDrugsToTakeInDay(PatientDrug drug, DateTime localDate)
        {
            DayOfWeek todayDay = localDate.DayOfWeek;

            switch (todayDay)
            {
                case DayOfWeek.Monday:
                    if (drug.Days.Monday.Count > 0)
                        return true;
                    break;
                case DayOfWeek.Tuesday:
                    if (drug.Days.Tuesday.Count > 0)
                        return true;
                    break;
                case DayOfWeek.Wednesday:
                    if (drug.Days.Wednesday.Count > 0)
                        return true;
                    break;
                case DayOfWeek.Thursday:
                    if (drug.Days.Thursday.Count > 0)
                        return true;
                    break;
                case DayOfWeek.Friday:
                    if (drug.Days.Friday.Count > 0)
                        return true;
                    break;
                case DayOfWeek.Saturday:
                    if (drug.Days.Saturday.Count > 0)
                        return true;
                    break;
                case DayOfWeek.Sunday:
                    if (drug.Days.Sunday.Count > 0)
                        return true;
                    break;
            }
            return false;
        }
    }
}
