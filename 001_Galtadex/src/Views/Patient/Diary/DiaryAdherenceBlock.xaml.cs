/*
 * Shows a patient's adherence over a date range as one box per scheduled drug plus a radial gauge
 * with their average. Init stores the range and the patient, then ShowAdherenceInDateTimeForDrugs
 * picks the drug list by the current user's role and counts the drugs scheduled in the range into
 * boxToCreate. It then starts one adherence request per such drug without awaiting it. Each
 * completed request adds a box and a value to the shared boxValues list, and whichever call brings
 * that list up to boxToCreate draws the gauge and hides the loading popup. Day checks call
 * GetDrugsToTakeInDay, which reads the drugsList field, so a drug list must be loaded before any
 * of them runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Galtadex.Controls;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Stats;
using Microcharts;
using Microcharts.Forms;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Diary
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DiaryAdherenceBlock : ContentView
    {
        DateTime patientCreationDate;
        int patientId;
        /// <summary>
        /// Drugs of the shown patient, set by ShowAdherenceInDateTimeForDrugs from the source that
        /// matches the user's role. GetDrugsToTakeInDay enumerates it, so it must not be null when
        /// that method runs.
        /// </summary>
        IList<PatientDrug> drugsList;
        /// <summary>
        /// Number of per-drug values the gauge waits for. It is set before any request starts, so
        /// the value-collecting methods know when the last drug has reported.
        /// </summary>
        int boxToCreate;
        /// <summary>
        /// Values collected from finished per-drug requests, one per drug, with -1 for N.D. It is
        /// recreated on each load and shared by CreateBoxMedicineAdherence and AddBoxValue.
        /// </summary>
        List<int> boxValues;
        public string viewName;
        /// <summary>
        /// Range last passed to Init. The detail page and each new adherence box receive it, so
        /// Init must run before either is used.
        /// </summary>
        DateTime startDate;
        DateTime endDate;

        public DiaryAdherenceBlock()
        {
            InitializeComponent();
        }

        async void OpenDetailAdherence(System.Object sender, System.EventArgs e)
        {
            // Opens the detail page with the range and patient stored by Init, not with values
            // read from the view.
            await Navigation.PushAsync(new DetailAdherence(startDate, endDate, viewName, patientCreationDate, patientId));
        }

        /// <summary>
        /// Stores the range and patient in the fields first, because the load started at the end
        /// reads patientId, and the boxes it builds read the stored dates and view name.
        /// </summary>
        public void Init(DateTime _startDate, DateTime _endDate, string _viewName, DateTime _patientCreationDate, int _patientId)
        {
            viewName = _viewName;
            startDate = _startDate;
            endDate = _endDate;
            patientCreationDate = _patientCreationDate;
            patientId = _patientId;

            ShowAdherenceInDateTimeForDrugs(startDate, endDate);
        }

        /// <summary>
        /// Formats the date a given number of days before today as yyyy-MM-dd. For example, days =
        /// 1 gives yesterday.
        /// </summary>
        string GetDateDayAgo(int days)
        {
            var tmp = DateTime.Today.AddDays(-days);
            return tmp.ToString("yyyy-MM-dd");
        }

        async void GetAdherenceForPatientInDateTime_OLD(DateTime dateStartDate, DateTime dateEndDate)
        {
            // The end date is moved one day forward, so the request and the loop below cover the
            // chosen end day too. For a Monday to Wednesday range, the loop visits Monday, Tuesday
            // and Wednesday.
            dateEndDate = dateEndDate.AddDays(1);
            TherapeuticAdherenceResponse response = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(this.patientId, dateStartDate.ToString("yyyy-MM-dd"), dateEndDate.ToString("yyyy-MM-dd"));
            if (response.IsSuccessful())
            {
                int adhCount = 0;
                int adhCountTotal = 0;
                // Days judged -1 (not due or not scheduled) add to neither count, so they do not
                // lower the percentage.
                for (var day = dateStartDate; day.Date < dateEndDate.Date; day = day.AddDays(1))
                {
                    int res = isAdherenceForDayOLD(response.Data, day.ToString("yyyy-MM-dd"), null);
                    if (res != -1)
                    {
                        ++adhCountTotal;
                        adhCount += res;
                    }
                }

                if (adhCountTotal == 0)
                {
                    chart.Chart = CreateChart(-1);
                }
                else
                {
                    // Integer percentage truncated toward zero. For example, 2 taken out of 3
                    // counted days gives 200 / 3 = 66.
                    var x = (adhCount * 100) / adhCountTotal;
                    string res = x.ToString() + "%";

                    chart.Chart = CreateChart(x);
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Builds the single-entry gauge and sets its label as a side effect. A value of -1 shows
        /// N.D.
        /// </summary>
        RadialGaugeChart CreateChart(int val)
        {
            if (val == -1)
            {
                chartLabel.Text = "N.D.";
            }
            else
            {
                chartLabel.Text = val.ToString() + "%";
            }
            // The -1 marker is only for the label. The gauge itself draws an empty arc at 0.
            if (val == -1)
            {
                val = 0;
            }
            var entries = new[] {
                    new Microcharts.Entry(val)
                    {
                        Color = SKColor.Parse("#5f65c5")
                    }
                };

            // The fixed 0 to 100 range lets the entry value be read directly as a percentage.
            return new RadialGaugeChart { Entries = entries, BackgroundColor = SKColors.Transparent, MaxValue = 100f, MinValue = 0f };
        }

        /// <summary>
        /// Per time slot result: 1 means taken, 0 means missed, and -1 means not yet due or not
        /// scheduled that day. Callers leave -1 out of the percentage.
        /// </summary>
        int isAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day, BoxMedicine singleDrugIn)
        {
            // A missing box or a box without a drug counts as 0 (missed), not -1, so such a day is
            // still counted by callers.
            if (singleDrugIn == null)
            {
                return 0;
            }

            if (singleDrugIn.pDrug == null)
            {
                return 0;
            }

            // The day string must be in yyyy-MM-dd form. ParseExact throws otherwise.
            DateTime tmpDate = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);


            // This local list holds the day's slots for all drugs. It hides the drugsList field
            // and is built from it.
            var drugsList = GetDrugsToTakeInDay(tmpDate);

            foreach (var drug in drugsList)
            {
                // Only the first slot of the matching drug triggers the check. The taken test
                // below then compares against the requested slot's own time, singleDrugIn.time.
                if (drug.drugId == singleDrugIn.pDrug.Id)
                {
                    foreach (TherapeuticAdherences adherence in allAdhrences.TherapeuticAdherences)
                    {
                        if (adherence.PatientDrug.Id == singleDrugIn.pDrug.Id)
                        {
                            // Records are matched to the day by their formatted date, so only the
                            // date part of adherence.Date matters.
                            if (adherence.Date.ToString("yyyy-MM-dd") == day)
                            {
                                foreach (Time time in adherence.Times)
                                {
                                    if (time.Taken == true)
                                    {
                                        if (singleDrugIn.time == time.TimeH)
                                        {
                                            return 1;
                                        }
                                    }
                                }
                                // A record exists for this day but the slot was not taken, so it
                                // is judged below by its due time.
                                break;
                            }
                        }
                    }

                    // Not taken: a future date is not yet due. Today is not yet due only while
                    // this slot's time is still ahead of now.
                    if (tmpDate > DateTime.Now.Date)
                    {
                        return -1;
                    }
                    else if (tmpDate == DateTime.Now.Date)
                    {
                        // Today's slot stays not yet due only while its time, as
                        // GetTimeDatetimeForDay gives it for today, is still later than the
                        // current clock.
                        if (singleDrugIn.GetTimeDatetimeForDay(DateTime.Now.Date) > DateTime.Now)
                        {
                            return -1;
                        }
                    }
                    return 0;
                }
            }

            // The drug has no slot on this date. It returns -1, so the caller does not count the
            // day.
            return -1;
        }

        /// <summary>
        /// Per drug and day: 1 if any time that day is marked taken. 0 if missed. -1 if not yet
        /// due, or if the drug is not scheduled that day.
        /// </summary>
        int isAdherenceForDayOLD(TherapeuticAdherencesData allAdhrences, string day, PatientDrug drug)
        {
            // A null drug gives 0 for every day, so each day is counted as missed.
            if (drug == null)
            {
                return 0;
            }
            DateTime tmpDate = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);


            // Slots are rebuilt from the drugsList field for this date. A drug that starts today
            // with all its times already past has no slot here and falls through to -1.
            var drugsList = GetDrugsToTakeInDay(tmpDate);

            foreach (var drugTmp in drugsList)
            {
                // The first slot of the drug decides the day. The other slots of the same drug
                // that day do not change the result.
                if (drugTmp.drugId == drug.Id)
                {

                    foreach (TherapeuticAdherences adherence in allAdhrences.TherapeuticAdherences)
                    {
                        if (adherence.PatientDrug.Id == drug.Id)
                        {
                            // The first record for this drug and date decides the day. One taken
                            // time gives 1, even if other times that day were missed.
                            if (adherence.Date.ToString("yyyy-MM-dd") == day)
                            {
                                foreach (Time time in adherence.Times)
                                {
                                    if (time.Taken == true)
                                    {
                                        return 1;
                                    }
                                }
                                // A record with no taken time counts as missed at once, even for
                                // today or later dates. The not-yet-due test below applies only
                                // when no record exists.
                                return 0;
                            }
                        }
                    }

                    DateTime tmpDateOLD = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);

                    // With no record, a later date is not yet due and today depends on the first
                    // slot's time. Earlier dates count as missed.
                    if (tmpDateOLD > DateTime.Now.Date)
                    {
                        return -1;
                    }
                    else if (tmpDateOLD == DateTime.Now.Date)
                    {
                        if (drugTmp.GetTimeDatetimeForDay(DateTime.Now.Date) > DateTime.Now)
                        {
                            return -1;
                        }
                    }

                    return 0;
                }
            }

            // This is the unscheduled-day case. The caller skips -1, so such days are not counted.
            return -1;
        }

        /// <summary>
        /// Checks only the weekday list for the date. Start date, suspension and day intervals are
        /// not looked at here.
        /// </summary>
        bool ThereAreDrugsToTakeInDay(PatientDrug drug, DateTime localDate)
        {
            var numDay = localDate.DayOfWeek;
            if (numDay == DayOfWeek.Monday)
            {
                // The weekday list must have entries and pass isValidDay. An empty list or one
                // with a null dose or time gives false.
                if (drug.Days.Monday.Count > 0)
                {
                    if (isValidDay(drug.Days.Monday))
                    {
                        return true;
                    }
                }
            }
            else if (numDay == DayOfWeek.Tuesday)
            {
                if (drug.Days.Tuesday.Count > 0)
                {
                    if (isValidDay(drug.Days.Tuesday))
                    {
                        return true;
                    }
                }

            }
            else if (numDay == DayOfWeek.Wednesday)
            {
                if (drug.Days.Wednesday.Count > 0)
                {
                    if (isValidDay(drug.Days.Wednesday))
                    {
                        return true;
                    }
                }

            }
            else if (numDay == DayOfWeek.Thursday)
            {
                if (drug.Days.Thursday.Count > 0)
                {
                    if (isValidDay(drug.Days.Thursday))
                    {
                        return true;
                    }
                }

            }
            else if (numDay == DayOfWeek.Friday)
            {
                if (drug.Days.Friday.Count > 0)
                {
                    if (isValidDay(drug.Days.Friday))
                    {
                        return true;
                    }
                }

            }
            else if (numDay == DayOfWeek.Saturday)
            {
                if (drug.Days.Saturday.Count > 0)
                {
                    if (isValidDay(drug.Days.Saturday))
                    {
                        return true;
                    }
                }

            }
            else if (numDay == DayOfWeek.Sunday)
            {
                if (drug.Days.Sunday.Count > 0)
                {
                    if (isValidDay(drug.Days.Sunday))
                    {
                        return true;
                    }
                }

            }

            return false;
        }


        /// <summary>
        /// The whole weekday counts as unscheduled when any one entry is incomplete, even if the
        /// other entries are complete.
        /// </summary>
        bool isValidDay(List<DayDrugObject> day)
        {
            //se sono a zero significa che non ci sono quantità quindi il giorno non è valido
            if (day.Count == 0)
            {
                return false;
            }

            //se c'è almeno un orario o una dose a null significa che il giorno non ha più valore
            for (int j = 0; j < day.Count; j++)
            {
                if (day[j].Dose == null)
                {
                    return false;
                }
                if (day[j].Time == null)
                {
                    return false;
                }
            }

            return true;
        }

        void OnAdherenceDetailClick(object sender, EventArgs e)
        {
            // Opens the statistics page in its adherence mode for the same patient. The push is
            // not awaited, so the handler returns at once.
            Navigation.PushAsync(new StatsChartsContainerPage("adherence", patientId, patientCreationDate, viewName));
        }

        /// <summary>
        /// Loads the drug list, resets the boxes and counters, and starts one request per drug
        /// scheduled in the range. The gauge is drawn later by AddBoxValue when the last request
        /// completes.
        /// </summary>
        public async void ShowAdherenceInDateTimeForDrugs(DateTime dateStartDate, DateTime dateEndDate)
        {
            // For a patient the cached profile is used if present. If the profile fetch fails,
            // drugsList keeps its earlier value, which is null on a first load.
            if (App.CurrentUser.Discr == "patient")
            {
                if (App.ProfileResponse != null)
                {
                    drugsList = App.ProfileResponse.Data.User.PatientDrugs;

                }
                else
                {
                    var response = await ApiManager.GetProfile();
                    if (response.IsSuccessful())
                    {
                        drugsList = response.Data.User.PatientDrugs;
                    }
                }

            }
            else if (App.CurrentUser.Discr == "medic")
            {
                if (App.CurrentUser.Medics.Count > 0)
                {
                    // Every medic link is scanned and the last one matching patientId wins. If
                    // none matches, drugsList keeps its earlier value.
                    foreach (PatientMedic patientMedic in App.CurrentUser.Medics)
                    {
                        if (patientMedic.Patient.Id == this.patientId)
                        {
                            drugsList = patientMedic.Patient.PatientDrugs;
                        }
                    }
                }
            }
            else if (App.CurrentUser.Discr == "caregiver")
            {
                if (App.CurrentUser.Caregivers.Count > 0)
                {
                    foreach (var item in App.CurrentUser.Caregivers)
                    {
                        if (item.Patient.Id == this.patientId)
                        {
                            drugsList = item.Patient.PatientDrugs;
                        }
                    }
                }
            }

            // With no drug list, nothing is cleared, no popup is shown and the gauge keeps its
            // previous state.
            if (drugsList != null)
            {
                // Old boxes are removed before new ones arrive, so a reload does not stack a
                // second set of boxes.
                while (boxesContainer.Children.Count > 0)
                {
                    boxesContainer.Children.RemoveAt(0);
                }
                // The popup is hidden either by the zero-drug branch below or by the
                // value-collecting call that completes the set.
                await App.ShowLoadingPopup();

                // The expected count is fixed before any request starts. It uses the same
                // DrugIsPresentInDates test as the loop below, so the two counts agree.
                boxToCreate = drugsList.Count;
                boxValues = new List<int>();
                foreach (PatientDrug drug in drugsList)
                {
                    if (!DrugIsPresentInDates(drug, dateStartDate, dateEndDate))
                    {
                        boxToCreate--;
                    }
                }

                // No value will ever arrive when no drug is scheduled, so the gauge shows N.D. and
                // the popup is closed here.
                if (boxToCreate == 0)
                {
                    chart.Chart = CreateChart(-1);
                    await App.HideLoadingPopup();
                }

                // Requests are started without awaiting, one per scheduled drug. Their boxes
                // appear in the order the responses complete.
                foreach (PatientDrug drug in drugsList)
                {
                    if (DrugIsPresentInDates(drug, dateStartDate, dateEndDate))
                    {
                        GetAdherenceForPatientInDateTimeForDrugOLD(dateStartDate, dateEndDate, drug);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one day in the inclusive range is scheduled. Suspended drugs are
        /// never present.
        /// </summary>
        bool DrugIsPresentInDates(PatientDrug drug, DateTime dateStartDate, DateTime dateEndDate)
        {
            if (drug.Suspended)
            {
                return false;
            }

            // The end date is moved one day forward so that the loop includes the chosen end day.
            dateEndDate = dateEndDate.AddDays(1);
            var day = dateStartDate;
            while (day.Date < dateEndDate.Date)
            {
                // A positive IntervalInDays replaces the weekday schedule. A value that is not a
                // number makes int.Parse throw.
                if (drug.IntervalInDays != null && int.Parse(drug.IntervalInDays) > 0)
                {
                    if (day.Date >= drug.StartDate)
                    {
                        var interval = int.Parse(drug.IntervalInDays);
                        var diffDays = day.Date - drug.StartDate;
                        // Days counted from the start date must be a multiple of the interval.
                        // With an interval of 3, days 0, 3 and 6 after the start match and day 7
                        // does not. Days before the start never match.
                        if (((int)diffDays.Value.TotalDays % interval) == 0)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    // Without an interval, the weekday lists decide through
                    // ThereAreDrugsToTakeInDay.
                    if (ThereAreDrugsToTakeInDay(drug, day))
                    {
                        return true;
                    }
                }
                day = day.AddDays(1);
            }
            return false;
        }

        /// <summary>
        /// Per-slot variant. It fetches the records, judges each day of the inclusive range with
        /// isAdherenceForDay, and passes the percentage text to CreateBoxMedicineAdherence.
        /// </summary>
        async void GetAdherenceForPatientInDateTimeForDrug(DateTime dateStartDate, DateTime dateEndDate, BoxMedicine singleDrug)
        {
            dateEndDate = dateEndDate.AddDays(1);
            var response = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, dateStartDate.ToString("yyyy-MM-dd"), dateEndDate.ToString("yyyy-MM-dd"));
            if (response.IsSuccessful())
            {
                int adhCount = 0;
                int adhCountTotal = 0;
                for (var day = dateStartDate; day.Date < dateEndDate.Date; day = day.AddDays(1))
                {
                    // A -1 day is skipped, so N.D. results only when every day in the range is not
                    // due or not scheduled.
                    int res = isAdherenceForDay(response.Data, day.ToString("yyyy-MM-dd"), singleDrug);
                    if (res != -1)
                    {
                        ++adhCountTotal;
                        adhCount += res;
                    }
                }

                string strFinale = "N.D.";
                if (adhCountTotal == 0)
                {
                    strFinale = "N.D.";
                }
                else
                {
                    // Truncated integer percentage. For example, 1 taken out of 3 counted days
                    // gives 33.
                    var x = (adhCount * 100) / adhCountTotal;
                    strFinale = x.ToString() + "%";
                    if (x == 0)
                    {
                        strFinale = "0%";
                    }
                }

                CreateBoxMedicineAdherence(singleDrug, strFinale);
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }

        /// <summary>
        /// Collects the slots of every day in the inclusive range, keeping the first slot seen for
        /// each GetBoxId value, in order of first appearance.
        /// </summary>
        List<BoxMedicine> GetDrugsToTakeInInterval(DateTime dateStartDate, DateTime dateEndDate)
        {
            List<BoxMedicine> arrTmp = new List<BoxMedicine>();
            List<string> boxesInsert = new List<string>();
            dateEndDate = dateEndDate.AddDays(1);
            var day = dateStartDate;
            while (day.Date < dateEndDate.Date)
            {
                var boxes = GetDrugsToTakeInDay(day.Date);
                for (int i = 0; i < boxes.Count; i++)
                {
                    // Deduplication is by box id only, so a later day's slot with an id already
                    // seen is dropped.
                    if (!boxesInsert.Contains(boxes[i].GetBoxId()))
                    {
                        boxesInsert.Add(boxes[i].GetBoxId());
                        arrTmp.Add(boxes[i]);
                    }
                }
                day = day.AddDays(1);
            }
            return arrTmp;
        }

        /// <summary>
        /// Builds one box per dose entry of each drug scheduled on the date's weekday. num numbers
        /// the boxes in order across all drugs in this call.
        /// </summary>
        List<BoxMedicine> GetDrugsToTakeInDay(DateTime day)
        {
            List<BoxMedicine> arrTmp = new List<BoxMedicine>();
            int num = 0;
            foreach (var drug in drugsList)
            {
                if (ThereAreDrugsToTakeInDay(drug, day))
                {
                    var numDay = day.DayOfWeek;

                    // Monday is only a starting value. One of the seven branches always replaces
                    // it with the date's weekday list.
                    var res = drug.Days.Monday;
                    if (numDay == DayOfWeek.Monday)
                    {
                        res = drug.Days.Monday;
                    }
                    else if (numDay == DayOfWeek.Tuesday)
                    {
                        res = drug.Days.Tuesday;
                    }
                    else if (numDay == DayOfWeek.Wednesday)
                    {
                        res = drug.Days.Wednesday;
                    }
                    else if (numDay == DayOfWeek.Thursday)
                    {
                        res = drug.Days.Thursday;
                    }
                    else if (numDay == DayOfWeek.Friday)
                    {
                        res = drug.Days.Friday;
                    }
                    else if (numDay == DayOfWeek.Saturday)
                    {
                        res = drug.Days.Saturday;
                    }
                    else if (numDay == DayOfWeek.Sunday)
                    {
                        res = drug.Days.Sunday;
                    }

                    foreach (var elemDay in res)
                    {
                        bool addElem = true;
                        // On a drug's start day, when that day is today, entries whose time has
                        // already passed are left out. At 14:30, for example, "09:00" and "14:15"
                        // are dropped and "14:30" is kept.
                        if (drug.StartDate == day.Date)
                        {
                            if (drug.StartDate == DateTime.Now.Date)
                            {
                                // The entry time is read as hours and minutes separated by a
                                // colon. Each part goes through int.Parse.
                                var tmpArray = elemDay.Time.Split(':');
                                if (int.Parse(tmpArray[0]) < DateTime.Now.Hour)
                                {
                                    addElem = false;
                                }
                                else
                                {
                                    if (int.Parse(tmpArray[0]) == DateTime.Now.Hour)
                                    {
                                        if (int.Parse(tmpArray[1]) < DateTime.Now.Minute)
                                        {
                                            addElem = false;
                                        }
                                    }
                                }
                            }
                        }

                        if (addElem)
                        {
                            BoxMedicine box = new BoxMedicine();
                            box.pDrug = drug;
                            // Each box carries its drug, so later adherence checks can match slots
                            // to records by drug id.
                            box.InitializeBox(drug.Id, num, drug.Drug.Name, elemDay.Dose, elemDay.Time, drug.Drug.PharmaCode);
                            ++num;
                            arrTmp.Add(box);
                        }
                    }
                }
            }
            return arrTmp;
        }

        /// <summary>
        /// Per-drug path used by the load. It fetches records for the inclusive range, judges each
        /// day with isAdherenceForDayOLD, and hands the percentage text to
        /// CreateBoxMedicineAdherenceOLD.
        /// </summary>
        async void GetAdherenceForPatientInDateTimeForDrugOLD(DateTime dateStartDate, DateTime dateEndDate, PatientDrug drug)
        {
            dateEndDate = dateEndDate.AddDays(1);
            // Each drug sends its own request for the same range. The day check picks out this
            // drug's records by id.
            var response = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, dateStartDate.ToString("yyyy-MM-dd"), dateEndDate.ToString("yyyy-MM-dd"));
            if (response.IsSuccessful())
            {
                int adhCount = 0;
                int adhCountTotal = 0;
                for (var day = dateStartDate; day.Date < dateEndDate.Date; day = day.AddDays(1))
                {
                    int res = isAdherenceForDayOLD(response.Data, day.ToString("yyyy-MM-dd"), drug);
                    if (res != -1)
                    {
                        ++adhCountTotal;
                        adhCount += res;
                    }
                }

                string strFinale = "N.D.";
                if (adhCountTotal == 0)
                {
                    strFinale = "N.D.";
                }
                else
                {
                    // Truncated integer percentage. For example, 5 taken out of 7 counted days
                    // gives 500 / 7 = 71.
                    var x = (adhCount * 100) / adhCountTotal;
                    strFinale = x.ToString() + "%";
                    if (x == 0)
                    {
                        strFinale = "0%";
                    }
                }

                // Box creation also reports the value to AddBoxValue, which counts toward
                // boxToCreate.
                CreateBoxMedicineAdherenceOLD(drug, strFinale);
            }
            else
            {
                // A failed drug counts as N.D., so the gauge is still drawn once every drug has
                // reported.
                await AddBoxValue(-1);
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }


        /// <summary>
        /// Adds the box and then repeats the averaging that AddBoxValue does, on the same boxValues
        /// list and boxToCreate count.
        /// </summary>
        async void CreateBoxMedicineAdherence(BoxMedicine singleDrug, string adhrenceValue)
        {
            BoxMedicineAdherence box = new BoxMedicineAdherence();
            box.InitializeBox(singleDrug.pDrug, adhrenceValue, this.startDate, this.endDate, viewName, patientId);
            box.SetDoseTxt(singleDrug.dose);
            boxesContainer.Children.Add(box);
            // N.D. becomes -1 so it can be parsed and left out of the average, while the box
            // itself still shows N.D.
            if (adhrenceValue == "N.D.")
            {
                adhrenceValue = "-1";
            }
            var tmpValForMedia = adhrenceValue.Replace("%", "");
            boxValues.Add(int.Parse(tmpValForMedia));
            // Only the call that brings the list to the expected count draws the gauge. Earlier
            // calls just add their value.
            if (boxValues.Count == boxToCreate)
            {
                int res = 0;
                int resCount = 0;
                for (int j = 0; j < boxValues.Count; j++)
                {
                    int temp = boxValues[j];
                    if (temp != -1)
                    {
                        res = res + temp;
                        resCount++;
                    }
                }

                var mediaFinale = -1;
                if (resCount > 0)
                {
                    // Integer average of the available values. For example, 66 and 100 give 83.
                    mediaFinale = res / resCount;
                }
                chart.Chart = CreateChart(mediaFinale);
                await App.HideLoadingPopup();
            }
        }

        /// <summary>
        /// Here, as in CreateBoxMedicineAdherence, N.D. is stored as -1 and left out of the
        /// average.
        /// </summary>
        async void CreateBoxMedicineAdherenceOLD(PatientDrug drug, string adhrenceValue)
        {
            // The box shows the original text, such as "66%" or "N.D.", before that text is turned
            // into a number.
            BoxMedicineAdherence box = new BoxMedicineAdherence();
            box.InitializeBox(drug, adhrenceValue, startDate, endDate, viewName, patientId);
            box.CalculateAndShowQuantityPerDay();
            // Boxes are appended as responses complete, so their order can differ from the
            // drugsList order.
            boxesContainer.Children.Add(box);

            if (adhrenceValue == "N.D.")
            {
                adhrenceValue = "-1";
            }

            // The value comes in as "66%" or "-1". The percent sign is stripped so int.Parse sees
            // a number only.
            var tmpValForMedia = adhrenceValue.Replace("%", "");
            // Reporting through AddBoxValue lets this drug count toward the gauge whether it had a
            // value or N.D.
            await AddBoxValue(int.Parse(tmpValForMedia));
        }

        /// <summary>
        /// Records one drug's value for the gauge; -1 stands for N.D. and is left out of the
        /// average.
        /// </summary>
        async Task AddBoxValue(int value)
        {
            // Values arrive in completion order. Order does not matter because only their sum and
            // count are used.
            boxValues.Add(value);
            // The gauge is drawn once, when the collected count reaches the number fixed during
            // the load.
            if (boxValues.Count == boxToCreate)
            {
                int res = 0;
                int resCount = 0;
                for (int j = 0; j < boxValues.Count; j++)
                {
                    int temp = boxValues[j];
                    if (temp != -1)
                    {
                        res = res + temp;
                        resCount++;
                    }
                }
                var mediaFinale = -1;
                if (resCount > 0)
                {
                    // Integer average that skips -1 entries. For example, 66, -1 and 100 give 166
                    // / 2 = 83.
                    mediaFinale = res / resCount;
                }
                // With every value at -1, mediaFinale stays -1 and the gauge shows N.D. Then the
                // loading popup opened by the load is closed.
                chart.Chart = CreateChart(mediaFinale);
                await App.HideLoadingPopup();
            }
        }
    }
}
