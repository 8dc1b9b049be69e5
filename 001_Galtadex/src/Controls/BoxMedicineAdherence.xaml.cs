/*
 * Shows one prescribed drug as a tappable box: the drug's name, an adherence value, an icon picked
 * from its pharmaceutical form code and, optionally, a daily quantity. Callers create the view and
 * then call InitializeBox, which fills the labels and stores the drug, date range, view name and
 * patient id. The tap handler later forwards those stored values to the per-drug adherence detail
 * page. CalculateAndShowQuantityPerDay reads the stored drug, so it needs InitializeBox to have
 * run first, while SetDoseTxt writes the same dose label directly.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Models;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoxMedicineAdherence : ContentView
    {
        /// <summary>
        /// Set by InitializeBox and read by both the tap handler and the quantity calculation; it
        /// stays null until InitializeBox runs.
        /// </summary>
        PatientDrug singleDrug;
        public string viewName;
        /// <summary>
        /// The date range is not used here; it is only passed on unchanged to the detail page.
        /// </summary>
        DateTime startDate;
        DateTime endDate;
        public int patientId;

        public BoxMedicineAdherence()
        {
            InitializeComponent();
        } 

        /// <summary>
        /// Dereferences drug.Drug at once, so a drug without a Drug object throws before any field
        /// is stored.
        /// </summary>
        public void InitializeBox(PatientDrug drug, string adherenceValueStr, DateTime _startDate, DateTime _endDate, string _viewName, int _patientId )
        {

            nameTxt.Text = drug.Drug.Name;
            adherenceValueLabel.Text = adherenceValueStr;
            // The form code picks the embedded resource name; for example, PharmaCode "cpr" maps
            // to group "compresse" and gives
            // "Galtadex.Assets.images.drugsIcons.icon_compresse.png".
            img.Source = ImageSource.FromResource("Galtadex.Assets.images.drugsIcons.icon_" + GetDrugGroup(drug.Drug.PharmaCode) + ".png");

            singleDrug = drug;
            startDate = _startDate;
            endDate = _endDate;
            viewName = _viewName;
            patientId = _patientId;
        }

        public void SetDoseTxt(string txt) {
            doseTxt.Text = txt;
        }

        /// <summary>
        /// Maps a form code to an icon group name, with matching made case-insensitive by
        /// upper-casing. A null or unlisted code gives "generica", so every drug gets some icon.
        /// The code lists must stay identical to those in GetNameForQuatity, or the icon and the
        /// unit word will disagree for a drug.
        /// </summary>
        string GetDrugGroup(string code) {
            if (code == null) {
                return "generica";
            }
            code = code.ToUpper();
            // A new list is built on each call, and IndexOf needs an exact match of the
            // upper-cased code, so "CPS " with a trailing space would fall through to "generica".
            if ((new List<string>() { "CPS", "CPSRM", "CPSGR", "CPSML", "CPV", "CARPS"}).IndexOf(code) > -1) {
                return "capsula";
            }
            if ((new List<string>() { "CPR", "CPRRM", "CPRRP", "CPRDV", "CPREF", "CPRGR", "CPRMS", "CPROD", "CPRRV", "CPRSL", "CPRSB", "CPRR", "CPG" }).IndexOf(code) > -1) {
                return "compresse";
            }
            if ((new List<string>() { "FIN", "FFL", "FFSOL"}).IndexOf(code) > -1) {
                return "fiala";
            }
            if (code == "GTT") {
                return "gocce";
            }
            if ((new List<string>() { "GRAT", "GRATR", "GRATE", "GRN", "GRNEF", "GRNGR" }).IndexOf(code) > -1) {
                return "granuli";
            }
            if ((new List<string>() { "POLV", "POLD", "POLEF", "POLI", "PINAL", "POLSL", "POLSP", "POL"}).IndexOf(code) > -1) {
                return "polveri";
            }
            if (code == "INJ") {
                return "siringhe";
            }
            if ((new List<string>() { "SOL", "SOI", "SOLRP", "SOLI"}).IndexOf(code) > -1) {
                return "soluzioni";
            }
            if ((new List<string>() { "SPR", "SYUE" }).IndexOf(code) > -1) {
                return "spray";
            }
            if (code == "SUP") {
                return "supposta";
            }
            return "generica";
        }

        async void OpenDetailAdherenceForSingleDrug(object sender, EventArgs e) {
            // Navigation is skipped only when the label text is exactly "N.D.", which is the
            // adherence string the caller supplied to InitializeBox.
            if (adherenceValueLabel.Text == "N.D.")
            {
                return;
            }
            else {
                // Hands the detail page the values saved in InitializeBox; tapping before
                // InitializeBox has run would pass a null drug and default dates.
                await Navigation.PushAsync(new Views.Patient.Diary.DetailAdherenceSingleDrug(startDate, endDate, viewName, singleDrug, patientId));
            }
        }

        /// <summary>
        /// Accepts only text that int.TryParse accepts, so doses such as "1.5" or "½" fail here and
        /// are left out of the daily total.
        /// </summary>
        bool isOnlyNumeric(string inputStr) {
            int res;
            if (int.TryParse(inputStr, out res)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sums the numeric doses of only the first weekday, checked from Monday to Sunday, whose
        /// list is non-null and non-empty; every later day is ignored. For example, with Monday
        /// empty and Tuesday doses "1", "2" and "x", the total is 3, and for a CPR code the label
        /// reads "3 compresse al dì". Days itself must be non-null.
        /// </summary>
        public void CalculateAndShowQuantityPerDay() {
            int countTotal = 0;
            if(singleDrug.Days.Monday != null && singleDrug.Days.Monday.Count > 0.0) {
                foreach (DayDrugObject singleDayObj in singleDrug.Days.Monday)
                {
                    if (singleDayObj != null && singleDayObj.Dose != null && isOnlyNumeric(singleDayObj.Dose))
                    {
                        // Parsing cannot fail here because isOnlyNumeric has already accepted the
                        // same string.
                        countTotal = countTotal + Int32.Parse(singleDayObj.Dose.ToString());
                    }
                }
            }
            else if (singleDrug.Days.Tuesday != null && singleDrug.Days.Tuesday.Count > 0.0)
            {
                foreach (DayDrugObject singleDayObj in singleDrug.Days.Tuesday)
                {
                    if (singleDayObj != null && singleDayObj.Dose != null && isOnlyNumeric(singleDayObj.Dose)) {
                        countTotal = countTotal + Int32.Parse(singleDayObj.Dose.ToString());
                    }
                }
            }
            else if (singleDrug.Days.Wednesday != null && singleDrug.Days.Wednesday.Count > 0.0)
            {
                foreach (DayDrugObject singleDayObj in singleDrug.Days.Wednesday)
                {
                    if (singleDayObj != null && singleDayObj.Dose != null && isOnlyNumeric(singleDayObj.Dose))
                    {
                        countTotal = countTotal + Int32.Parse(singleDayObj.Dose.ToString());
                    }
                }
            }
            else if (singleDrug.Days.Thursday != null && singleDrug.Days.Thursday.Count > 0.0)
            {
                foreach (DayDrugObject singleDayObj in singleDrug.Days.Thursday)
                {
                    if (singleDayObj != null && singleDayObj.Dose != null && isOnlyNumeric(singleDayObj.Dose))
                    {
                        countTotal = countTotal + Int32.Parse(singleDayObj.Dose.ToString());
                    }
                }
            }
            else if (singleDrug.Days.Friday != null && singleDrug.Days.Friday.Count > 0.0)
            {
                foreach (DayDrugObject singleDayObj in singleDrug.Days.Friday)
                {
                    if (singleDayObj != null && singleDayObj.Dose != null && isOnlyNumeric(singleDayObj.Dose))
                    {
                        countTotal = countTotal + Int32.Parse(singleDayObj.Dose.ToString());
                    }
                }
            }
            else if (singleDrug.Days.Saturday != null && singleDrug.Days.Saturday.Count > 0.0)
            {
                foreach (DayDrugObject singleDayObj in singleDrug.Days.Saturday)
                {
                    if(singleDayObj != null && singleDayObj.Dose != null && isOnlyNumeric(singleDayObj.Dose))
                    {
                        countTotal = countTotal + Int32.Parse(singleDayObj.Dose.ToString());
                    }
                }
            }
            else if (singleDrug.Days.Sunday != null && singleDrug.Days.Sunday.Count > 0.0)
            {
                foreach (DayDrugObject singleDayObj in singleDrug.Days.Sunday)
                {
                    if (singleDayObj != null && singleDayObj.Dose != null && isOnlyNumeric(singleDayObj.Dose))
                    {
                        countTotal = countTotal + Int32.Parse(singleDayObj.Dose.ToString());
                    }
                }
            }
            // A total of zero leaves doseTxt unchanged, so any text set earlier through SetDoseTxt
            // stays visible.
            if (countTotal > 0)
            {
                // Passing countTotal == 1 chooses the singular noun, so one dose reads "1 capsula
                // al dì" and two read "2 capsule al dì".
                doseTxt.Text = countTotal.ToString() + " " + GetNameForQuatity(singleDrug.Drug.PharmaCode, countTotal == 1) + " al dì";
            }
        }

        /// <summary>
        /// Returns the Italian unit noun for a form code in singular or plural form, using the same
        /// code groups as GetDrugGroup. A null or unlisted code falls back to the neutral
        /// "assunzione"/"assunzioni". For example, ("gtt", false) gives "gocce".
        /// </summary>
        string GetNameForQuatity(string code, bool isSingular)
        {
            if (code == null)
            {
                if (isSingular) {
                    return "assunzione";
                }
                return "assunzioni";
            }
            code = code.ToUpper();
            if ((new List<string>() { "CPS", "CPSRM", "CPSGR", "CPSML", "CPV", "CARPS" }).IndexOf(code) > -1)
            {
                if (isSingular)
                {
                    return "capsula";
                }
                else
                {
                    return "capsule";
                }
            }
            if ((new List<string>() { "CPR", "CPRRM", "CPRRP", "CPRDV", "CPREF", "CPRGR", "CPRMS", "CPROD", "CPRRV", "CPRSL", "CPRSB", "CPRR", "CPG" }).IndexOf(code) > -1)
            {
                if (isSingular)
                {
                    return "compressa";
                }
                else
                {
                    return "compresse";
                }
            }
            if ((new List<string>() { "FIN", "FFL", "FFSOL" }).IndexOf(code) > -1)
            {
                if (isSingular)
                {
                    return "fiala";
                }
                else
                {
                    return "fiale";
                }
            }
            if (code == "GTT")
            {
                if (isSingular)
                {
                    return "goccia";
                }
                else
                {
                    return "gocce";
                }
            }
            if ((new List<string>() { "GRAT", "GRATR", "GRATE", "GRN", "GRNEF", "GRNGR" }).IndexOf(code) > -1)
            {
                if (isSingular)
                {
                    return "granulo";
                }
                else
                {
                    return "granuli";
                }
            }
            if ((new List<string>() { "POLV", "POLD", "POLEF", "POLI", "PINAL", "POLSL", "POLSP", "POL" }).IndexOf(code) > -1)
            {
                if (isSingular)
                {
                    return "polvere";
                }
                else
                {
                    return "polveri";
                }
            }
            if (code == "INJ")
            {
                if (isSingular)
                {
                    return "siringa";
                }
                else
                {
                    return "siringhe";
                }
            }
            if ((new List<string>() { "SOL", "SOI", "SOLRP", "SOLI" }).IndexOf(code) > -1)
            {
                if (isSingular)
                {
                    return "soluzione";
                }
                else
                {
                    return "soluzioni";
                }
            }
            // The spray group returns the same word whatever the value of isSingular.
            if ((new List<string>() { "SPR", "SYUE" }).IndexOf(code) > -1)
            {
                return "spray";
            }
            if (code == "SUP")
            {
                if (isSingular)
                {
                    return "supposta";
                }
                else
                {
                    return "supposte";
                }
            }
            // Reached for any non-null code outside every group above.
            if (isSingular)
            {
                return "assunzione";
            }
            return "assunzioni";
        }
    }
}
