/*
 * Shows one day of the adherence diary: the caller sets day and fills the two drug lists, then
 * calls PrepareLayout; GetExportList reads back from the labels, so it reflects only what
 * PrepareLayout last wrote.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Diary.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RowAdherence : ContentView
    {
        public DateTime day;
        public List<string> drugsTaken = new List<string>();
        public List<string> drugsNotTaken = new List<string>();

        public RowAdherence()
        {
            InitializeComponent();
        }

        public void PrepareLayout()
        {
            dateLabel.Text = day.ToString("dd-MM-yyyy");
            takenLabel.Text = "Presi: " + string.Join(", ", drugsTaken);
            takenLabel.IsVisible = drugsTaken.Count > 0;
            notTakenLabel.Text = "Non presi: " + string.Join(", ", drugsNotTaken);
            notTakenLabel.IsVisible = drugsNotTaken.Count > 0;
        }

        public List<string> GetExportList()
        {
            List<string> strings = new List<string>();
            strings.Add(dateLabel.Text);
            // Hidden labels are skipped: a day with only taken drugs exports the date and the
            // "Presi" line.
            if (takenLabel.IsVisible) strings.Add(takenLabel.Text);
            if (notTakenLabel.IsVisible) strings.Add(notTakenLabel.Text);
            return strings;
        }
    }
}
