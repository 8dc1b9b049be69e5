/*
 * Fills a patient summary card. InitBox stores the patient, writes a title-cased full name and one
 * pathology name per line, then starts an adherence calculation without awaiting it. That
 * calculation fetches adherence records starting seven days back and scores each of the previous
 * seven days, not today, as 0 or 1. It then shows the sum as a percentage. OpenDetail and the day
 * scoring both read the stored patient, so InitBox must run before either.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Medic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Galtadex.Views.Medic.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoxPatient : ContentView
    {
        /// <summary>
        /// Set only by InitBox; OpenDetail and isAdherenceForDay both read it.
        /// </summary>
        private User patientRef;
        public BoxPatient()
        {
            InitializeComponent();
        }
        private async void OpenDetail(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new DetailPatient(patientRef, false));
        }
    
        public void InitBox(User patient)
        {
            patientRef = patient;
            // ToTitleCase lowercases first, so an all-caps name like "ROSSI" becomes "Rossi"; a
            // null name would throw at ToLower.
            patientNameLabel.Text = ToTitleCase(patient.Firstname) + " " + ToTitleCase(patient.Lastname);
            // Cleared first because the loop appends, so calling InitBox again does not keep the
            // previous patient's pathologies; every name, the last included, ends with a newline.
            illnessLabel.Text = "";
            if (patient.Pathologies != null && patient.Pathologies.Count > 0)
            {
                foreach (var patol in patient.Pathologies)
                {
                    illnessLabel.Text += patol.Name + "\n";
                }
            }
            // Not awaited, so InitBox returns before the adherence label is filled.
            GetWeeklyAdherenceForPatient(patient.Id);
        }

        private async void GetWeeklyAdherenceForPatient(int patientId)
        {
            GetAdherenceForPatient(patientId, 7);
        }

        private async void GetAdherenceForPatient(int patientId, int daysToCalculate)
        {
            // The request starts at the oldest day that gets scored, daysToCalculate days before
            // today.
            string from = GetDateDayAgo(daysToCalculate);
            TherapeuticAdherenceResponse therapeuticAdherence = await ApiManager.GetAllTherapeuticAdherence(patientId, from);
            if (therapeuticAdherence.IsSuccessful())
            {
                List<string> days = new List<string>();
                // Starting at 1 leaves today out: the scored days run from yesterday back to
                // daysToCalculate days ago.
                for (var i = 1; i <= daysToCalculate; i++)
                {
                    days.Add(GetDateDayAgo(i));
                }

                var actualAdhrence = 0;
                foreach (string day in days)
                {
                    actualAdhrence += isAdherenceForDay(therapeuticAdherence.Data, day);
                }

                // Integer division truncates: 5 adherent days out of 7 gives 500 / 7 = 71, shown
                // as 71%.
                var perc = (actualAdhrence * 100)/daysToCalculate;
                
                weeklyAdhrenceLabel.Text = "Aderenza settimanale " + perc + "%";

            } else {
                // On failure the weekly label keeps whatever text it had before.
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
            }
        }
        

        private string ToTitleCase(string str)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
        }

        private string GetDateDayAgo(int days)
        {
            DateTime date = DateTime.Today.AddDays(-days);
            return date.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Returns 1 for an adherent day, else 0, by adding up two counts over all records dated on
        /// that day: the scheduled entries in the record drug's list for that weekday, and the
        /// record's times marked Taken.
        /// </summary>
        private int isAdherenceForDay(TherapeuticAdherencesData allAdhrences, string day)
        {
            int tookDrugTime = 0;
            int tookPatientTime = 0;

            Boolean hasRecordsInDay = false;
            foreach (TherapeuticAdherences therapeuticAdherence in allAdhrences.TherapeuticAdherences)
            {
                // Comparing formatted strings ignores the time of day in Date.
                if (therapeuticAdherence.Date.ToString("yyyy-MM-dd") == day)
                {
                    hasRecordsInDay = true;
                    DayOfWeek actualDay = therapeuticAdherence.Date.DayOfWeek;
                    List<DayDrugObject> dayDrugList = null;

                    if (actualDay == DayOfWeek.Monday)
                    {
                        dayDrugList = therapeuticAdherence.PatientDrug.Days.Monday;
                    } else if(actualDay == DayOfWeek.Tuesday)
                    {
                        dayDrugList = therapeuticAdherence.PatientDrug.Days.Tuesday;
                    } else if (actualDay == DayOfWeek.Wednesday)
                    {
                        dayDrugList = therapeuticAdherence.PatientDrug.Days.Wednesday;
                    } else if (actualDay == DayOfWeek.Thursday)
                    {
                        dayDrugList = therapeuticAdherence.PatientDrug.Days.Thursday;
                    } else if (actualDay == DayOfWeek.Friday)
                    {
                        dayDrugList = therapeuticAdherence.PatientDrug.Days.Friday;
                    }
                    else if (actualDay == DayOfWeek.Saturday)
                    {
                        dayDrugList = therapeuticAdherence.PatientDrug.Days.Saturday;
                    }
                    else if (actualDay == DayOfWeek.Sunday)
                    {
                        dayDrugList = therapeuticAdherence.PatientDrug.Days.Sunday;
                    }

                    if(dayDrugList != null)
                    {
                        tookDrugTime += dayDrugList.Count;
                    }

                    foreach (Time time in therapeuticAdherence.Times)
                    {
                        if (time.Taken) {
                            tookPatientTime++;
                        }
                    }
                }
            }

            DateTime parsedDay = System.DateTime.ParseExact(day, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            // A day with no records before CreatedAt scores 0. A day with no records from
            // CreatedAt on falls through with both counts at 0 and scores 1. parsedDay is
            // midnight, so the creation day itself counts as before CreatedAt when CreatedAt has a
            // later time.
            if (!hasRecordsInDay && parsedDay < patientRef.CreatedAt)
            {
                return 0;
            } 

            // Needs exact equality: 3 scheduled and 3 taken scores 1, while 2 or 4 taken scores 0.
            if (tookDrugTime == tookPatientTime)
            {
                return 1;
            }
            
            return 0;
        }

        /// <summary>
        /// Returns the label text, which is the title-cased name InitBox wrote, not the raw fields.
        /// </summary>
        public string GetPatientName()
        {
            return patientNameLabel.Text;
        }
    }
}
