/*
 * Shows how well a patient kept to one drug over the period picked in topSelector, as a radial
 * gauge with an overall percentage and one row per day listing doses taken and not taken. The
 * constructor and every later selector change run UpdateBlocks, which starts the chart and the
 * rows as separate async loads; each fetches adherence records for the inclusive date range from
 * ApiManager and scores scheduled doses with isAdherenceForDay. For the chart, the drug's schedule
 * is expanded into distinct dose boxes, each box fetches and scores its own percentage, and
 * CreateBoxMedicineAdherence gathers the results in boxValues until boxToCreate of them have
 * arrived, then averages them into the gauge. ExportPDF turns the current period, percentage label
 * and rows into text lines for an export page.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Galtadex.Controls;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Diary.Controls;
using Microcharts;
using Microcharts.Forms;
using Syncfusion.Licensing;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Diary
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailAdherenceSingleDrug : ContentPage
    {
        /// <summary>
        /// Holds just the drug passed to the constructor, wrapped in a list because the schedule
        /// helpers work on lists of drugs.
        /// </summary>
        private IList<PatientDrug> drugsList;
        private int patientId;
        /// <summary>
        /// Number of dose boxes whose results the chart waits for; set in
        /// ShowAdherenceInDateTimeForDrugs and compared against boxValues.Count in
        /// CreateBoxMedicineAdherence.
        /// </summary>
        private int boxToCreate;
        /// <summary>
        /// Percentages reported so far for the current refresh, with -1 standing for N.D.;
        /// recreated on every refresh so earlier results are not mixed in.
        /// </summary>
        private List<int> boxValues;
        private readonly PatientDrug singleDrugExam;
        
        public DetailAdherenceSingleDrug(DateTime startD, DateTime endD, string viewStr, PatientDrug singleDrug, int _patientId)
        {
            InitializeComponent();
            drugsList = new List<PatientDrug>();
            drugsList.Add(singleDrug);
            patientId = _patientId;
            topSelector.Init(startD, endD, viewStr);
            // Wiring the callback after Init makes every later period change rebuild both the
            // chart and the rows.
            topSelector.callbackUpdateUpdateData = UpdateBlocks;
            this.singleDrugExam = singleDrug;

            // First load for the initial period; the string argument is not read by UpdateBlocks.
            UpdateBlocks("day");
        }

        void UpdateBlocks(string viewStr)
        {
            // Neither call is awaited, so the chart and the rows load at the same time and each
            // makes its own adherence request.
            UpdateChart();
            UpdateRows();
        }

        void UpdateChart()
        {
            ShowAdherenceInDateTimeForDrugs(topSelector.startDate, topSelector.endDate);
        }

        /// <summary>
        /// Returns 1 if a dose was taken at the box's scheduled time, 0 if it was missed, and -1 if
        /// it is not yet due (a future day, or later today). A drug not scheduled on that day also
        /// returns -1, so the day is not counted.
        /// </summary>
        static int isAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day, BoxMedicine singleDrugIn, IList<PatientDrug> drugs)
        {
            // A missing box or drug returns 0 rather than -1, so the caller counts it as a missed
            // dose in the denominator.
            if (singleDrugIn == null)
                return 0;
            if (singleDrugIn.pDrug == null)
                return 0;
            
            DateTime dateSD = DateTime.ParseExact(day, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            
            // The schedule is rebuilt to check the drug has a dose on this day; if none has this
            // drug's id, the loop ends and -1 is returned.
            List<BoxMedicine> boxMedicenesToTakeDay = GetDrugsToTakeInDay(drugs, dateSD);
            foreach (BoxMedicine singleBoxMedicine in boxMedicenesToTakeDay)
            {
                if (singleBoxMedicine.drugId == singleDrugIn.pDrug.Id)
                {
                    //all drugs in this day
                    foreach (TherapeuticAdherences singleAdhdateTime in allAdhrences.TherapeuticAdherences)
                    {
                        if (singleAdhdateTime.PatientDrug.Id == singleDrugIn.pDrug.Id)
                        {
                            if (singleAdhdateTime.Date.ToString("yyyy-MM-dd") == day)
                            {
                                foreach (Models.WS.Time singleAdhTime in singleAdhdateTime.Times)
                                {
                                    if (singleAdhTime.Taken)
                                    {

                                        // Times are compared as strings, so the box time and the
                                        // recorded time must use the same text form to match.
                                        if (singleDrugIn.time == singleAdhTime.TimeH)
                                            return 1;
                                    }
                                }
                                // The first adherence record for this drug and date decides the
                                // result. If none of its taken times matches the box time, the
                                // dose is judged below by its due time without looking at later records.
                                break;
                            }
                        }
                    }
                    // No taken dose was found for this day. Only past or already-due doses count as
                    // missed; the rest are excluded from the percentage by the -1.
                    if (dateSD > DateTime.Now.Date)
                        return -1;//Neanche da fare
                    if (dateSD == DateTime.Now.Date)
                    {
                        // On the current day a dose counts as missed only once its scheduled time
                        // today has passed.
                        if (singleDrugIn.GetTimeDatetimeForDay(DateTime.Now.Date) > DateTime.Now)
                            return -1;//Non ancora da fare
                    }
                    
                    return 0; //Non aderente 
                    
                }
            }

            return -1;
        }
        
        
        async void UpdateRows()
        {
            // Removing the first child until none remain clears the previous period's rows before
            // new ones are added.
            while(rowsContainer.Children.Count > 0)
                rowsContainer.Children.RemoveAt(0);

            DateTime dateEndDate = topSelector.endDate;
            DateTime dateStartDate = topSelector.startDate;
            
            // The range is made inclusive: start 3rd, end 5th gives an end of the 6th, and the
            // loop below visits the 3rd, 4th and 5th.
            dateEndDate = dateEndDate.AddDays(1);
            TherapeuticAdherenceResponse allAdhrences = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, dateStartDate.ToString("yyyy-MM-dd"), dateEndDate.ToString("yyyy-MM-dd"));

            for (DateTime loopDate = dateStartDate; loopDate.Date < dateEndDate.Date; loopDate = loopDate.AddDays(1))
            {
                
                RowAdherence rowAdherence = new RowAdherence();
                rowAdherence.day = loopDate.Date;

                List<BoxMedicine> boxMedicenesToTakeDay = GetDrugsToTakeInDay(drugsList, loopDate.Date);

                for (int i=0; i< boxMedicenesToTakeDay.Count; i++)
                {
                    BoxMedicine singleBoxMedicine = boxMedicenesToTakeDay[i];
                    int resultIsAdherenceForDay = isAdherenceForDay(allAdhrences.Data, loopDate.Date.ToString("yyyy-MM-dd"),
                        singleBoxMedicine, drugsList);
                    // Only a result of 1 counts as taken; both missed (0) and not yet due (-1)
                    // doses go to the not-taken list.
                    if (resultIsAdherenceForDay > 0)
                        rowAdherence.drugsTaken.Add(singleBoxMedicine.nameT);
                    else
                        rowAdherence.drugsNotTaken.Add(singleBoxMedicine.nameT);
                    
                }

                rowAdherence.PrepareLayout();
                rowsContainer.Children.Add(rowAdherence);
            }
        }


        /// <summary>
        /// Builds one BoxMedicine per scheduled dose of each drug on the given day; boxCount runs
        /// across all drugs so each box of the day gets its own index.
        /// </summary>
        private static List<BoxMedicine> GetDrugsToTakeInDay(IList<PatientDrug> drugs, DateTime day)
        {
            List<BoxMedicine> boxMedicenes = new List<BoxMedicine>();

            int boxCount = 0;

            foreach (var pd in drugs)
            {
                if (ThereAreDrugsToTakeInDay(pd, day))
                {
                    // Starts from Monday and is overwritten by the list matching the real weekday.
                    List<DayDrugObject> dayDrugs =  pd.Days.Monday;
                    if (day.DayOfWeek == DayOfWeek.Monday) dayDrugs = pd.Days.Monday;
                    if (day.DayOfWeek == DayOfWeek.Tuesday) dayDrugs = pd.Days.Tuesday;
                    if (day.DayOfWeek == DayOfWeek.Wednesday) dayDrugs = pd.Days.Wednesday;
                    if (day.DayOfWeek == DayOfWeek.Thursday) dayDrugs = pd.Days.Thursday;
                    if (day.DayOfWeek == DayOfWeek.Friday) dayDrugs = pd.Days.Friday;
                    if (day.DayOfWeek == DayOfWeek.Saturday) dayDrugs = pd.Days.Saturday;
                    if (day.DayOfWeek == DayOfWeek.Sunday) dayDrugs = pd.Days.Sunday;

                    foreach (var t in dayDrugs)
                    {
                        bool addDrugInDay = true;

                        // When the drug starts today, doses whose hours:minutes time is already
                        // past are left out, e.g. at 14:30 a dose at "14:15" is skipped while
                        // "14:30" is kept because its minute is not less.
                        if (pd.StartDate == day.Date && pd.StartDate == DateTime.Now.Date)
                        {
                            string[] hoursArray = t.Time.Split(':');
                            if ((int.Parse(hoursArray[0]) < DateTime.Now.Hour))
                                addDrugInDay = false;
                            else if ((int.Parse(hoursArray[0]) == DateTime.Now.Hour))
                            {
                                if(int.Parse(hoursArray[1]) < DateTime.Now.Minute)
                                    addDrugInDay = false;
                            }
                                
                        }
                        
                        if (addDrugInDay)
                        {
                            var boxM = new BoxMedicine() {pDrug = pd};
                            boxM.InitializeBox(pd.Id, boxCount, pd.Drug.Name, t.Dose, t.Time, pd.Drug.PharmaCode);
                            boxCount++;
                        
                            boxMedicenes.Add(boxM);
                        }
                    }
                }
            }

            return boxMedicenes;

        }

        /// <summary>
        /// True only when the weekday's dose list is non-empty and every entry in it has both a
        /// dose and a time.
        /// </summary>
        private static bool ThereAreDrugsToTakeInDay(PatientDrug drug, DateTime localDate)
        {
            DayOfWeek day = localDate.DayOfWeek;
            if (day == DayOfWeek.Monday && drug.Days.Monday.Count != 0)
                if (isValidDay(drug.Days.Monday))
                    return true;
            if (day == DayOfWeek.Tuesday && drug.Days.Tuesday.Count != 0)
                if (isValidDay(drug.Days.Tuesday))
                    return true;
            if (day == DayOfWeek.Wednesday && drug.Days.Wednesday.Count != 0)
                if (isValidDay(drug.Days.Wednesday))
                    return true;
            if (day == DayOfWeek.Thursday && drug.Days.Thursday.Count != 0)
                if (isValidDay(drug.Days.Thursday))
                    return true;
            if (day == DayOfWeek.Friday && drug.Days.Friday.Count != 0)
                if (isValidDay(drug.Days.Friday))
                    return true;
            if (day == DayOfWeek.Saturday && drug.Days.Saturday.Count != 0)
                if (isValidDay(drug.Days.Saturday))
                    return true;
            if (day == DayOfWeek.Sunday && drug.Days.Sunday.Count != 0)
                if (isValidDay(drug.Days.Sunday))
                    return true;

            return false;
        }
        
        private static bool isValidDay(List<DayDrugObject> day)
        {
            if (day.Count == 0) return false;

            for (int i = 0; i < day.Count; i++)
            {
                // One entry missing its dose or time makes the whole weekday count as having
                // nothing to take for that drug.
                if (day[i].Dose == null) return false;
                if (day[i].Time == null) return false;
            }
            return true;
        }
        
        

        RadialGaugeChart CreateChart(int val)
        {
            // -1 means no dose could be scored, so the label shows N.D. and the gauge is drawn at
            // 0.
            if (val == -1)
                chartLabel.Text = "N.D.";
            else
                chartLabel.Text = val + "%";

            if (val == -1)
                val = 0;
            
            Microcharts.Entry[] entries = new Microcharts.Entry[]
            {
                new Microcharts.Entry(val)
                {
                    Color = SkiaSharp.SKColor.Parse("#5f65c5"),
                },
            };

            // The gauge holds a single entry on a 0 to 100 scale, so the entry value reads
            // directly as the percentage.
            return new RadialGaugeChart
            {
                Entries = entries,
                BackgroundColor = SkiaSharp.SKColors.Transparent,
                MaxValue = 100,
                MinValue = 0
            };
        }
        
        public async void ShowAdherenceInDateTimeForDrugs(DateTime dateStartDate, DateTime dateEndDate)
        {
            if (drugsList != null)
            {
                await App.ShowLoadingPopup();
                // This local list shadows the field: it holds the distinct dose boxes across the
                // period, while this.drugsList is still the patient drug list.
                List<BoxMedicine> drugsList = GetDrugsToTakeInInterval(this.drugsList, dateStartDate, dateEndDate);
                boxToCreate = drugsList.Count;
                boxValues = new List<int>();
                // With no boxes no callback will ever fire, so the empty chart is drawn and the
                // loading popup closed here.
                if (boxToCreate == 0)
                {
                    chart.Chart = CreateChart(-1);
                    await App.HideLoadingPopup();
                }

                foreach (BoxMedicine singleDrug in drugsList)
                {
                    // Calls are not awaited; each box sends its own request and results reach
                    // CreateBoxMedicineAdherence in whatever order they finish.
                    GetAdherenceForPatientInDateTimeForDrug(patientId, this.drugsList, dateStartDate, dateEndDate, singleDrug, CreateBoxMedicineAdherence);
                }
            }
        }
        
        public static async void GetAdherenceForPatientInDateTimeForDrug(int patientId, IList<PatientDrug> drugs, DateTime dateStartDate, DateTime dateEndDate, BoxMedicine singleDrug, Action<BoxMedicine,string> callback)
        {
            int countAderente = 0;
            int countPossibili = 0;

            // Adding a day makes the end date inclusive for both the request and the loop below.
            dateEndDate = dateEndDate.AddDays(1);

            TherapeuticAdherenceResponse allAdhrences = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(patientId, dateStartDate.ToString("yyyy-MM-dd"), dateEndDate.ToString("yyyy-MM-dd"));

            if (allAdhrences.IsSuccessful())
            {
                //FOR ALL DATES
                for (DateTime loopDate = dateStartDate; loopDate.Date < dateEndDate.Date; loopDate = loopDate.AddDays(1))
                {
                    int result = isAdherenceForDay(allAdhrences.Data, loopDate.Date.ToString("yyyy-MM-dd"),
                        singleDrug, drugs);
                    // Days returning -1 are left out of both counts, so not-yet-due and
                    // unscheduled days do not lower the percentage.
                    if (result != -1)
                    {
                        countPossibili++;
                        countAderente += result;
                    }
                }

                string adhDrug = "N.D.";
                if (countPossibili == 0)
                {
                    adhDrug = "N.D.";
                }
                else
                {
                    // Math.Round rounds halves to the even number: 3 taken of 4 counted gives 75,
                    // 2 of 3 gives 67, and 1 of 8 gives 12.5, which becomes 12.
                    int percentageValue = (int) Math.Round((countAderente * 100.0) / countPossibili);
                    adhDrug = percentageValue + "%";

                    if (percentageValue == 0)
                    {
                        adhDrug = "0%";
                    }
                
                }

                callback?.Invoke(singleDrug, adhDrug);
                
            }
            else
            {
                // The box still reports, as N.D., so the chart is drawn once every box has
                // reported.
                callback?.Invoke(singleDrug, "N.D.");
                // Each failing box closes the popup and shows its own alert, so several failures
                // in one refresh give several alerts.
                await App.HideLoadingPopup();
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Errore",
                    "Si è verificato un errore, riprovare a breve",
                    "CHIUDI");
            }

        }

        private async void CreateBoxMedicineAdherence(BoxMedicine singleDrug, string adhrenceValue)
        {
            BoxMedicineAdherence boxMedicineAdherence = new BoxMedicineAdherence();
            boxMedicineAdherence.InitializeBox(singleDrug.pDrug, adhrenceValue, topSelector.startDate, topSelector.endDate, topSelector.currentView, patientId);
            boxMedicineAdherence.SetDoseTxt(singleDrug.dose);

            // N.D. is stored as -1 so all values can be parsed as integers after the percent sign
            // is stripped.
            if (adhrenceValue == "N.D.")
                adhrenceValue = "-1";

            string adhrenceValueS = adhrenceValue.Replace("%", "");
            boxValues.Add(int.Parse(adhrenceValueS));
            
            // The average is computed only once the last expected box has reported, which is why
            // boxValues is reset before any request starts.
            if (boxValues.Count == boxToCreate)
            {
                int appTotal = 0;
                int countNN = 0;
                for (var i = 0; i < boxValues.Count; i++)
                {
                    int val = boxValues[i];
                    if (val != -1)
                    {
                        appTotal += val;
                        countNN++;
                    }
                }
                int averageVal = -1;
                if (countNN > 0)
                    averageVal = appTotal / countNN;
                chart.Chart = CreateChart(averageVal);
                await App.HideLoadingPopup();
            }
        }
        
        /// <summary>
        /// Gathers the dose boxes of every day in the inclusive range, keeping the first box seen
        /// for each box id so a dose repeated on several days yields one box.
        /// </summary>
        public static List<BoxMedicine> GetDrugsToTakeInInterval(IList<PatientDrug> drugs, DateTime dateStartDate, DateTime dateEndDate)
        {
            List<BoxMedicine> boxMedicinesToTake = new List<BoxMedicine>();
            List<string> boxMedicinesToTakeIds = new List<string>();

            dateEndDate = dateEndDate.AddDays(1);

            for (DateTime loopDate = dateStartDate; loopDate.Date < dateEndDate.Date; loopDate = loopDate.AddDays(1))
            {
                List<BoxMedicine> boxMedicenesToTakeDay = GetDrugsToTakeInDay(drugs, loopDate.Date);
                for (int i=0; i< boxMedicenesToTakeDay.Count; i++)
                {
                    if (!boxMedicinesToTakeIds.Contains(boxMedicenesToTakeDay[i].GetBoxId()))
                    {
                        boxMedicinesToTakeIds.Add(boxMedicenesToTakeDay[i].GetBoxId());
                        boxMedicinesToTake.Add(boxMedicenesToTakeDay[i]);
                    }
                }
            }

            return boxMedicinesToTake;
        }
        
        public async void ExportPDF(object sender, EventArgs e)
        {
            List<string> linesToExport = new List<string>();

            linesToExport.Add("Data: " + topSelector.GetPeriodTxt());
            linesToExport.Add("Percentuale: " + chartLabel.Text);
            for (int i = 0; i < rowsContainer.Children.Count; i++)
            {

                // Every child is a RowAdherence because UpdateRows adds only those rows to the
                // container.
                RowAdherence singleRow = rowsContainer.Children[i] as RowAdherence;
                linesToExport.AddRange(singleRow.GetExportList());
            }
            
            ExportPage exportPage = new ExportPage(linesToExport);

            // The export page is pushed first and then asked to produce the PDF under the name
            // given.
            await Navigation.PushAsync(exportPage);
            exportPage.ExportPDF("adherence");

        }

    }
}
