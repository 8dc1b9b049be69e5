/*
 * Shows a patient's drug adherence for the date range set in the top selector. It draws a radial
 * gauge with the average percentage across doses, lists one row per day with the doses taken and
 * not taken, and can export both. A patient's drugs come from the profile, while a medic or
 * caregiver gets them from the linked patient whose id matches. The gauge sends one adherence
 * request per distinct dose box, and each result comes back through CreateBoxMedicineAdherence,
 * which gathers values in boxValues until their count reaches boxToCreate and then draws the
 * average. For each day, isAdherenceForDay decides whether a dose counts as taken, missed or not
 * counted.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using Syncfusion.SfDataGrid.XForms;
using Galtadex.Controls;
using Microcharts;
using SkiaSharp;
using Galtadex.Utils;
using Galtadex.Models.WS;
using Galtadex.Models;
using System.Threading.Tasks;
using Galtadex.Views.Patient.Diary.Controls;
using System.Globalization;

namespace Galtadex.Views.Patient.Diary
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailAdherence : ContentPage
    {
        /// <summary>
        /// Drugs whose schedules drive both the gauge and the rows; it stays null when a medic or
        /// caregiver has no link to patientId, and then neither block is built.
        /// </summary>
        IList<PatientDrug> drugsList;
        int patientId;
        DateTime patientCreationDate;
        /// <summary>
        /// Number of gauge results expected for the current interval; CreateBoxMedicineAdherence
        /// draws the gauge when boxValues reaches this count.
        /// </summary>
        int boxToCreate;
        /// <summary>
        /// Per-box percentages (-1 for N.D.) arriving from the concurrent requests, recreated at
        /// each gauge refresh.
        /// </summary>
        List<int> boxValues;

        public DetailAdherence(DateTime startD, DateTime endD, string viewStr, DateTime _patientCreationDate, int _patientId)
        {
            InitializeComponent();

            patientId = _patientId;
            patientCreationDate = _patientCreationDate;

            // The role string picks where the drugs come from; any other role leaves drugsList
            // null.
            if (App.CurrentUser.Discr == "patient")
            {
                drugsList = App.ProfileResponse.Data.User.PatientDrugs;
            }
            else if (App.CurrentUser.Discr == "medic")
            {
                if (App.CurrentUser.Medics.Count > 0)
                {
                    // Every link is scanned without stopping, so if several links point to the
                    // same patient the last one's drug list is used.
                    foreach (PatientMedic medic in App.CurrentUser.Medics) 
                    {
                        if (medic.Patient.Id == patientId) 
                        {
                            drugsList = medic.Patient.PatientDrugs;
                        }
                    }
                }
            }
            else if (App.CurrentUser.Discr == "caregiver")
            {
                if (App.CurrentUser.Caregivers.Count > 0)
                {
                    foreach (PatientMedic medic in App.CurrentUser.Caregivers)
                    {
                        if (medic.Patient.Id == patientId)
                        {
                            drugsList = medic.Patient.PatientDrugs;
                        }
                    }
                }
            }

            // UpdateBlocks reads its dates from topSelector, so Init must run before the first
            // call below.
            topSelector.Init(startD, endD, viewStr);
            topSelector.callbackUpdateUpdateData = UpdateBlocks;

            // The view string passed here is not read by UpdateBlocks.
            UpdateBlocks("day");
        }

        void UpdateBlocks(string viewStr)
        {
            // Both blocks are started without waiting, so they fetch and render independently and
            // can finish in either order.
            UpdateChart();
            UpdateRows();
        }

        void UpdateChart()
        {
            ShowAdherenceInDateTimeForDrugs(topSelector.startDate, topSelector.endDate);
        }

        /// <summary>
        /// Returns 1 when the dose counts as taken, 0 when it counts as missed, and -1 when it is
        /// not yet due (a later day, or later today) or not scheduled that day. Callers count only
        /// non-negative results, so -1 keeps such days out of the percentage.
        /// </summary>
        static int isAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day, BoxMedicine singleDrugIn, IList<PatientDrug> drugs)
        {
            if (singleDrugIn == null)
                return 0;
            if (singleDrugIn.pDrug == null)
                return 0;
            // The day's schedule is rebuilt on every call only to learn whether this drug is due
            // that day; the match below is on drug id alone, so the time compared later is the one
            // on singleDrugIn.
            List<BoxMedicine> drugsToTakeInDay = GetDrugsToTakeInDay(drugs, DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture));

            foreach (BoxMedicine box in drugsToTakeInDay)
            {
                if (box.drugId == singleDrugIn.pDrug.Id) 
                {
                    foreach (TherapeuticAdherences singleAdherance in allAdhrences.TherapeuticAdherences)
                    {
                        if (singleAdherance.PatientDrug.Id == singleDrugIn.pDrug.Id)
                        {
                            // Record dates are formatted the same way as day, so the comparison
                            // ignores the time of day.
                            if (singleAdherance.Date.ToString("yyyy-MM-dd") == day)
                            {
                                foreach (Time adherenceTime in singleAdherance.Times)
                                {
                                    // Only an entry marked taken with the same time as this box
                                    // counts; for example, a taken entry at 08:00 does not satisfy
                                    // a box scheduled at 20:00.
                                    if (adherenceTime.Taken == true && singleDrugIn.time == adherenceTime.TimeH)
                                    {
                                        return 1;
                                    }
                                }
                                // A record exists for the day but no taken entry matches this
                                // box's time, so the dose is judged below by its due time.
                                break;
                            }
                        }
                    }

                    // Not taken: a future day is not yet due.
                    if (DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture) > DateTime.Now.Date) 
                    {
                        return -1;
                    }

                    // Today counts as not yet due only while this box's scheduled time is still
                    // ahead; once it has passed, it counts as missed.
                    if (DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture) == DateTime.Now.Date)
                    {
                        // For example, at 10:00 a box due at 14:00 today gives -1, while one due
                        // at 08:00 falls through to 0.
                        if (singleDrugIn.GetTimeDatetimeForDay(DateTime.Now.Date) > DateTime.Now)
                        {
                            return -1;
                        }
                    }

                    return 0;
                }
            }

            // The drug is not scheduled on this day, so there is nothing to miss and the day is
            // not counted.
            return -1;
        }

        async void UpdateRows()
        {

            // Old rows are removed first so a new interval does not append to the previous one.
            while (rowsContainer.Children.Count > 0) 
            {
                rowsContainer.Children.RemoveAt(0);
            }

            DateTime dateEndDate = this.topSelector.endDate;
            DateTime dateStartDate = this.topSelector.startDate;
            // The end is moved one day on so the exclusive loop bound below still includes the
            // selected end day; the same shifted date goes to the request.
            dateEndDate = dateEndDate.AddDays(1);

            TherapeuticAdherenceResponse allAdhrences = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, dateStartDate.ToString("yyyy-MM-dd"), dateEndDate.ToString("yyyy-MM-dd"));

            // This check runs after the request, so a null list still costs one call but builds no
            // rows.
            if (drugsList == null) 
            {
                return;
            }
            for (DateTime day = dateStartDate; day.Date < dateEndDate.Date; day = day.AddDays(1))
            {

                RowAdherence rowAdherence = new RowAdherence();
                rowAdherence.day = day.Date;

                List<BoxMedicine> drugsToTakeInDay = GetDrugsToTakeInDay(this.drugsList, day.Date);
                for (int i = 0; i < drugsToTakeInDay.Count; i++)
                {

                    BoxMedicine box = drugsToTakeInDay[i];
                    // Only a result of 1 counts as taken; both 0 and -1, including a dose not yet
                    // due today, put the drug name in the not-taken list.
                    if (isAdherenceForDay(allAdhrences.Data, day.Date.ToString("yyyy-MM-dd"), box, this.drugsList) > 0)
                    {
                        rowAdherence.drugsTaken.Add(box.nameT);
                    }
                    else 
                    {
                        rowAdherence.drugsNotTaken.Add(box.nameT);
                    }
                }

                // PrepareLayout runs after both lists are filled, and rows are appended in date
                // order.
                rowAdherence.PrepareLayout();
                rowsContainer.Children.Add(rowAdherence);
            }
        }

        /// <summary>
        /// Builds one box per scheduled time of each drug on the given weekday; a suspended drug
        /// gets none, as in the diary's adherence block. boxId1 numbers boxes in order across all
        /// drugs for that day only, so the same dose may get a different index on another day.
        /// </summary>
        static List<BoxMedicine> GetDrugsToTakeInDay(IList<PatientDrug> drugs, DateTime day) 
        {
            List<BoxMedicine> boxDrugToCreate1 = new List<BoxMedicine>();
            int boxId1 = 0;
            foreach (PatientDrug drug in drugs)
            {
                if (!drug.Suspended && ThereAreDrugsToTakeInDay(drug, day))
                {

                    // Monday is only the starting value; the chain below replaces it with the list
                    // for the day's weekday.
                    List<DayDrugObject> thisDay = drug.Days.Monday;
                    if (day.DayOfWeek == DayOfWeek.Monday)
                    { 
                        thisDay = drug.Days.Monday;
                    } 
                    else if (day.DayOfWeek == DayOfWeek.Tuesday)
                    { 
                        thisDay = drug.Days.Tuesday;
                    } 
                    else if (day.DayOfWeek == DayOfWeek.Wednesday)
                    { 
                        thisDay = drug.Days.Wednesday;
                    } 
                    else if (day.DayOfWeek == DayOfWeek.Thursday)
                    { 
                        thisDay = drug.Days.Thursday;
                    } 
                    else if (day.DayOfWeek == DayOfWeek.Friday)
                    { 
                        thisDay = drug.Days.Friday;
                    } 
                    else if (day.DayOfWeek == DayOfWeek.Saturday)
                    { 
                        thisDay = drug.Days.Saturday;
                    } 
                    else if (day.DayOfWeek == DayOfWeek.Sunday)
                    { 
                        thisDay = drug.Days.Sunday;
                    } 

                    foreach (DayDrugObject singleDay in thisDay)
                    {

                        bool isValid = true;

                        // On a drug's start day, when that day is today, times already past are
                        // left out; for example, at 14:30 a 14:15 dose is dropped and 14:30 or
                        // 15:00 are kept. The equality holds only when StartDate has no
                        // time-of-day part.
                        if (drug.StartDate == day.Date && drug.StartDate == DateTime.Now.Date) 
                        {
                            // Time is read as hour and minute separated by ':'; a day with any
                            // null Time never gets here, since ThereAreDrugsToTakeInDay rejects
                            // it.
                            string[] arrTime = singleDay.Time.Split(':');

                            if (int.Parse(arrTime[0]) < DateTime.Now.Hour)
                            {
                                isValid = false;
                            }
                            else if (int.Parse(arrTime[0]) == DateTime.Now.Hour)
                            {
                                if (int.Parse(arrTime[1]) < DateTime.Now.Minute)
                                {
                                    isValid = false;
                                }
                            }
                        }


                        if (isValid)
                        {
                            BoxMedicine box = new BoxMedicine();
                            box.pDrug = drug;
                            box.InitializeBox(
                                drug.Id,
                                boxId1,
                                drug.Drug.Name,
                                singleDay.Dose,
                                singleDay.Time,
                                drug.Drug.PharmaCode
                                );
                            // The index grows only for kept boxes, so dropped past times leave no
                            // gaps in the numbering.
                            boxId1++;
                            boxDrugToCreate1.Add(box);
                        }
                    }
                }
            }
            return boxDrugToCreate1;
        }

        static bool ThereAreDrugsToTakeInDay(PatientDrug drug, DateTime localDate)
        {
            DayOfWeek weekDaySelectedDay = localDate.DayOfWeek;

            // A weekday qualifies only when its list is non-empty and every entry has both a dose
            // and a time, so one incomplete entry drops the whole day for that drug.
            if (weekDaySelectedDay == DayOfWeek.Monday && drug.Days.Monday.Count > 0 && isValidDay(drug.Days.Monday))
            {
                return true;
            }
            if (weekDaySelectedDay == DayOfWeek.Tuesday && drug.Days.Tuesday.Count > 0 && isValidDay(drug.Days.Tuesday))
            {
                return true;
            }
            if (weekDaySelectedDay == DayOfWeek.Wednesday && drug.Days.Wednesday.Count > 0 && isValidDay(drug.Days.Wednesday))
            {
                return true;
            }
            if (weekDaySelectedDay == DayOfWeek.Thursday && drug.Days.Thursday.Count > 0 && isValidDay(drug.Days.Thursday))
            {
                return true;
            }
            if (weekDaySelectedDay == DayOfWeek.Friday && drug.Days.Friday.Count > 0 && isValidDay(drug.Days.Friday))
            {
                return true;
            }
            if (weekDaySelectedDay == DayOfWeek.Saturday && drug.Days.Saturday.Count > 0 && isValidDay(drug.Days.Saturday))
            {
                return true;
            }
            if (weekDaySelectedDay == DayOfWeek.Sunday && drug.Days.Sunday.Count > 0 && isValidDay(drug.Days.Sunday))
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Returns false for an empty list, or as soon as any entry lacks a dose or a time.
        /// </summary>
        static bool isValidDay(List<DayDrugObject> day)
        {
            if (day.Count == 0) return false;
            for (int i = 0; i < day.Count; i++)
            {
                if (day[i].Dose == null) return false;
                if (day[i].Time == null) return false;
            }

            return true;
        }

        private RadialGaugeChart CreateChart(int val)
        {
            // -1 means no dose was counted: the label shows N.D. and the gauge is drawn at zero
            // instead of at a negative value.
            if (val == -1)
            {
                this.chartLabel.Text = "N.D.";
            } else
            {
                this.chartLabel.Text = val.ToString() + "%";
            }

            if (val == -1) 
            {
                val = 0;
            }

            SKColor textColor = SKColor.Parse("#5f65c5");

            var entries = new[]
            {
                    new Microcharts.Entry(val)
                    {
                        Color = textColor
                  }
             };

            // The gauge spans 0 to 100, so its single entry reads directly as the percentage.
            var chart = new RadialGaugeChart()
            {
                Entries = entries,
                BackgroundColor = SKColors.Transparent,
                MaxValue=100, 
                MinValue=0
            };

            return chart;
        }

        /// <summary>
        /// Show the adherence for the selected time interval.
        /// </summary>
        /// <param name="dateStartDate">The start date.</param>
        /// <param name="dateEndDate">The selected end date.</param>
        public async void ShowAdherenceInDateTimeForDrugs(DateTime dateStartDate, DateTime dateEndDate)
        {

            // A patient's drug list is replaced here by the list from the cached profile or a fresh
            // one; a medic or caregiver keeps the per-role list chosen in the constructor.
            if (App.CurrentUser.Discr == "patient")
            {
                if (App.ProfileResponse != null)
                {
                    drugsList = App.ProfileResponse.Data.User.PatientDrugs;
                }
                else
                {
                    // If this request fails, drugsList keeps the list set in the constructor.
                    GetProfileResponse response = await ApiManager.GetProfile();
                    if (response.IsSuccessful())
                    {
                        drugsList = response.Data.User.PatientDrugs;
                    }
                }
            }

            if (drugsList != null)
            {
                // The popup is hidden in one of two places: just below when no box is due, or in
                // CreateBoxMedicineAdherence once every box has reported.
                await App.ShowLoadingPopup();

                List<BoxMedicine> boxDrugToCreate = GetDrugsToTakeInInterval(drugsList, dateStartDate, dateEndDate);
                // boxToCreate and a fresh boxValues must be set before any request starts, because
                // the callbacks compare against them.
                boxToCreate = boxDrugToCreate.Count;
                boxValues = new List<int>();
                if (boxToCreate == 0)
                {
                    chart.Chart = CreateChart(-1);
                    await App.HideLoadingPopup();
                }
                foreach (BoxMedicine box in boxDrugToCreate)
                {
                    // Each call starts without await, so the requests run concurrently and results
                    // may arrive in any order; only their count and values matter for the average.
                    GetAdherenceForPatientInDateTimeForDrug(patientId, this.drugsList, dateStartDate, dateEndDate, box, CreateBoxMedicineAdherence);
                }
            }

        }

        static public async Task GetAdherenceForPatientInDateTimeForDrug(int patientId, IList<PatientDrug> drugs, DateTime dateStartDate, DateTime dateEndDate, BoxMedicine singleDrug, Action<BoxMedicine, string> callback)
        {
            // The end is shifted one day so the exclusive loop below still covers the selected end
            // day.
            dateEndDate = dateEndDate.AddDays(1);
            // The request depends only on the patient and the interval, not on the box, so every
            // box fetches the same range.
            var response = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, dateStartDate.ToString("yyyy-MM-dd"), dateEndDate.ToString("yyyy-MM-dd"));

            if (response.IsSuccessful())
            {
                int total = 0;
                int totalDay = 0;
                for (DateTime day = dateStartDate; day.Date < dateEndDate.Date; day = day.AddDays(1))
                {
                    int value = isAdherenceForDay(response.Data, day.Date.ToString("yyyy-MM-dd"), singleDrug, drugs);

                    // Days returning -1 are skipped, so totalDay counts only days on which this
                    // dose was due and has been decided.
                    if (value != -1)
                    {
                        totalDay++;
                        total += value;
                    }
                }

                string resultText = "N.D.";

                if (totalDay == 0)
                {
                    resultText = "N.D.";
                }
                else
                {
                    // total*100 is computed as an integer, then divided as a double and rounded;
                    // for example, 2 taken of 3 counted days gives 66.67, shown as 67%.
                    var adh_percentage = (int)Math.Round((total * 100 / (double)totalDay), 0);
                    resultText = adh_percentage.ToString() + "%";
                    if (adh_percentage == 0)
                    {
                        resultText = "0%";
                    }
                }
                // The callback runs inside this task, and the caller does not await it.
                callback?.Invoke(singleDrug, resultText);

            }
            else
            {
                // The box still reports, as N.D., so the gauge is drawn and the popup hidden once
                // every box has reported.
                callback?.Invoke(singleDrug, "N.D.");
                // The alert is shown after the callback, so the gauge can already be drawn while
                // the alert is open.
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }

        }

        async void CreateBoxMedicineAdherence(BoxMedicine singleDrug, string adhrenceValue)
        {
            BoxMedicineAdherence boxMed = new BoxMedicineAdherence();

            boxMed.InitializeBox(singleDrug.pDrug, adhrenceValue, this.topSelector.startDate, this.topSelector.endDate, this.topSelector.currentView, patientId);
            boxMed.SetDoseTxt(singleDrug.dose);

            //to create negative because we need to discovery the Not relevant Adherence
            if (adhrenceValue == "N.D.") { adhrenceValue = "-1"; }

            // Stripping the percent sign leaves an integer such as 75, or -1 for N.D., which
            // int.Parse reads.
            string noPercentageInt = adhrenceValue.Replace("%", "");
            boxValues.Add(int.Parse(noPercentageInt));
            // The average is computed only when the last expected result arrives, whatever order
            // the results came in.
            if (boxValues.Count == this.boxToCreate)
            {
                //calculate the adherence for all box
                int[] arrValues = boxValues.ToArray();
                int count = 0;
                int value = 0;
                for (int i = 0; i < arrValues.Length; i++)
                {
                    if (arrValues[i] != -1)
                    {
                        value += arrValues[i];
                        count++;
                    }
                }

                // Integer division truncates; for example, values 75, 67 and -1 average to
                // (75+67)/2 = 71, and all -1 values leave -1, which is shown as N.D.
                int averageValue = -1;
                //if there are not adherence to set we keep a negative value to hide the number
                if (count > 0) { averageValue = value / count; }

                // Drawing the gauge and hiding the popup happen together, so the popup stays up
                // until every box has reported.
                chart.Chart = CreateChart(averageValue);
                await App.HideLoadingPopup();
            }

        }

        /// <summary>
        /// get the list of drugs to take in a interval of time
        /// </summary>
        /// <returns>The drugs to take in interval.</returns>
        /// <param name="drugs">List of drugs.</param>
        /// <param name="dateStartDate">The start date.</param>
        /// <param name="dateEndDate">Date end date.</param>
        static public List<BoxMedicine> GetDrugsToTakeInInterval(IList<PatientDrug> drugs, DateTime dateStartDate, DateTime dateEndDate)
        {
            List<BoxMedicine> boxDrugToCreate1 = new List<BoxMedicine>();
            List<string> drugBoxIdAlreadyCreated = new List<string>();
            // The end is shifted one day so the selected end day is included in the walk.
            dateEndDate = dateEndDate.AddDays(1);
            for (DateTime day = dateStartDate; day.Date < dateEndDate.Date; day = day.AddDays(1))
            {
                List<BoxMedicine> drugsToTakeInDay = GetDrugsToTakeInDay(drugs, day.Date);
                for (int i = 0; i < drugsToTakeInDay.Count; i++)
                {
                    // A box is kept the first time its GetBoxId appears, so when two days yield
                    // the same id the earliest day's box, with that day's index, is the one
                    // returned.
                    if (!drugBoxIdAlreadyCreated.Contains(drugsToTakeInDay[i].GetBoxId()))
                    {
                        drugBoxIdAlreadyCreated.Add(drugsToTakeInDay[i].GetBoxId());
                        boxDrugToCreate1.Add(drugsToTakeInDay[i]);
                    }
                }
            }
            return boxDrugToCreate1;
        }

        public async void ExportPDF(object sender, EventArgs e)
        {
            List<string> toExport = new List<string>();
            // The period text comes from the selector and the percentage from the gauge label, so
            // N.D. is exported as shown.
            toExport.Add("Data: " + topSelector.GetPeriodTxt());
            toExport.Add("Percentuale: " + chartLabel.Text);


            for (var i = 0; i < rowsContainer.Children.Count; i++)
            {
                // UpdateRows adds only RowAdherence children, so each cast yields a row whose
                // export lines are appended in date order.
                RowAdherence cell = rowsContainer.Children[i] as RowAdherence;
                toExport.AddRange(cell.GetExportList());
            }

            ExportPage exportPage = new ExportPage(toExport);
            await Navigation.PushAsync(exportPage);
            // ExportPDF on the new page is called only after PushAsync has completed.
            exportPage.ExportPDF("adherence");
        }
    }
}
