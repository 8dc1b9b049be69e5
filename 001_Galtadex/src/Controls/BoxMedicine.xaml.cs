/*
 * Shows one scheduled medicine dose as a tappable card. InitializeBox fills the name, dose and
 * time labels and picks an icon, and both the dose wording and the icon are derived from the
 * pharmaceutical form code. SetAsTaken, SetGreenDot, SetAsMissed and SetAsKnownMissed restyle the
 * card and set the flags that OnBoxClick and GetIsTaken read. A click passes drugId, hour, whether
 * the scheduled time on boxDate has passed, and the card itself to callbackClickBoxMedicine. The
 * caller sets pDrug before InitializeBox and boxDate before the card can be clicked.
 */
using System;
using System.Collections.Generic;
using Galtadex.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoxMedicine : ContentView
    {

        public int drugId;
        /// <summary>
        /// hour and time both receive the same _time value, which GetTime and GetTimeDatetimeForDay
        /// expect in "H:mm" form, such as "08:30".
        /// </summary>
        public string hour;
        public string nameT;
        public string dose;
        public string time;

        /// <summary>
        /// Receives drugId, hour, whether the scheduled time has passed, and this card; it is
        /// invoked only when OnBoxClick does not return early.
        /// </summary>
        public Action<int, string, bool, BoxMedicine> callbackClickBoxMedicine = null;

        /// <summary>
        /// Recomputed in OnBoxClick before being passed to the callback.
        /// </summary>
        private bool canBeClicked = false;
        private bool isTaken = false;
        /// <summary>
        /// Values are -1 when neither state has been set, 1 after SetAsTaken and 0 after
        /// SetAsKnownMissed; GetIsTaken returns this value.
        /// </summary>
        private int isTakenInt = -1;
        /// <summary>
        /// Read only inside InitializeBox, so its description is added to the dose text only if
        /// pDrug is assigned before that call.
        /// </summary>
        public PatientDrug pDrug;
        public DateTime boxDate;


        public BoxMedicine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// pharmaCode drives both the unit word and the icon. For example, dose "2" with code "CPR"
        /// gives "2 compresse" and dose "1" gives "1 compressa", while a dose such as "1/2" is
        /// shown exactly as written.
        /// </summary>
        public void InitializeBox(int _drugId, int idx, string _name, string _dose, string _time, string pharmaCode)
        {
            this.drugId = _drugId;

            this.hour = _time;
            this.nameT = _name;
            this.dose = _dose;
            this.time = _time;

            nameTxt.Text = nameT;

            // The TryParse check means the int.Parse below cannot throw for the same string.
            if (isOnlyNumeric(dose))
            {
                doseTxt.Text = dose + " " + GetNameForQuatity(pharmaCode, int.Parse(dose) == 1, true);
            }
            else {
                doseTxt.Text = dose;
            }

            if (pDrug != null) {

                doseTxt.Text += " (di " + pDrug.Drug.Description + ")";
            }

            timeTxt.Text = time;

            // The icon uses the singular, non-dose form, so "CPS" loads icon_capsula.png and a
            // null or unknown code loads icon_generica.png.
            this.img.Source = ImageSource.FromResource("Galtadex.Assets.images.drugsIcons.icon_" +  this.GetNameForQuatity(pharmaCode, true, false) + ".png");
        }


        /// <summary>
        /// Clicks are ignored once the card is taken or known missed. Otherwise the callback always
        /// fires, with canBeClicked telling it whether the dose time has arrived.
        /// </summary>
        async void OnBoxClick(object sender, EventArgs e)
        {
            if (isTaken)
            {
                return;
            }

            // The label text written by SetAsKnownMissed serves as the known-missed marker here.
            if (toGetLabel.Text == "Non preso") {

                return;
            }

            canBeClicked = false;

            // With time "08:30", the comparison is against 08:30 on boxDate's day; before that
            // moment canBeClicked is passed as false.
            if (DateTime.Now > GetTimeDatetimeForDay(this.boxDate)) {
                canBeClicked = true;
            }

            callbackClickBoxMedicine?.Invoke(this.drugId, this.hour, canBeClicked, this);
        }

        public void EnableClick()
        {
            canBeClicked = true;
        }

        /// <summary>
        /// Upper-cases the code so matching ignores case; a null code or one not in any list yields
        /// "generica".
        /// </summary>
        private string GetDrugGroup(string code) {

            if (code == null) {
                return "generica";
            }

            code = code.ToUpper();

            if (new List<string> {"CPS", "CPSRM", "CPSGR", "CPSML", "CPV", "CARPS" }.IndexOf(code) > -1)
            {
                return "capsula";
            }
            else if (new List<string> { "CPR", "CPRRM", "CPRRP", "CPRDV", "CPREF", "CPRGR", "CPRMS", "CPROD", "CPRRV", "CPRSL", "CPRSB", "CPRR", "CPG" }.IndexOf(code) > -1)
            {
                return "compresse";
            }
            else if (new List<string> { "FIN", "FFL", "FFSOL" }.IndexOf(code) > -1)
            {
                return "fiala";
            }
            else if (code == "GTT")
            {
                return "gocce";
            }
            else if (new List<string> { "GRAT", "GRATR", "GRATE", "GRN", "GRNEF", "GRNGR" }.IndexOf(code) > -1)
            {
                return "granuli";
            }
            else if (new List<string> { "POLV", "POLD", "POLEF", "POLI", "PINAL", "POLSL", "POLSP", "POL" }.IndexOf(code) > -1)
            {
                return "polveri";
            }
            else if (code == "INJ")
            {
                return "siringhe";
            }
            else if (new List<string> { "SOL", "SOI", "SOLRP", "SOLI" }.IndexOf(code) > -1)
            {
                return "soluzioni";
            }
            else if (new List<string> { "SPR", "SYUE" }.IndexOf(code) > -1)
            {
                return "spray";
            }
            else if (code == "SUP")
            {
                return "supposta";
            }
            else {

                return "generica";
            }
        }

        /// <summary>
        /// Marks the dose as taken with a green name and dot, then delegates the flags and the
        /// label to SetAsTaken.
        /// </summary>
        public void SetGreenDot()
        {
            nameTxt.TextColor = Color.FromHex("9fdb1e");

            dotGreen.IsVisible = true;
            dotViolet.IsVisible = false;

            SetAsTaken();
        }

        /// <summary>
        /// Setting isTaken makes later clicks return immediately. The white bar and black time undo
        /// the red styling applied by SetAsMissed.
        /// </summary>
        public void SetAsTaken() {

            toGetLabel.Text = "Presa";
            toGetLabel.TextColor = Color.FromHex("26ad82");

            isTaken = true;
            isTakenInt = 1;

            topBar.BackgroundColor = Color.FromHex("ffffff");
            timeTxt.TextColor = Color.FromHex("000000");

        }

        /// <summary>
        /// Only changes colours and leaves the flags alone, so clicks on a missed card still reach
        /// the callback.
        /// </summary>
        public void SetAsMissed()
        {
            topBar.BackgroundColor = Color.FromHex("fb5b65");
            timeTxt.TextColor = Color.FromHex("ffffff");
        }

        /// <summary>
        /// "Non preso" makes OnBoxClick ignore clicks, and GetIsTaken then reports 0.
        /// </summary>
        public void SetAsKnownMissed()
        {
            toGetLabel.Text = "Non preso";
            toGetLabel.TextColor = Color.FromHex("bfbfbf");

            dotGreen.IsVisible = false;
            nameTxt.TextColor = Color.FromHex("000000");

            isTakenInt = 0;
        }

        public int GetTime()
        {

            // Joins the hour and minute digits into one number, so "08:30" becomes "0830" and then
            // 830, and times compare in day order when minutes have two digits. A time without a
            // colon or with non-digits throws.
            return int.Parse(time.Split(':')[0] + time.Split(':')[1]);
        }

        public DateTime GetTimeDatetimeForDay(DateTime day) {

            // Drops boxDate's own time of day before adding the parsed hours and minutes; "14:45"
            // gives 14:45 on that date.
            DateTime ret = day.Date;

            string h = time.Split(':')[0];
            string m = time.Split(':')[1];

            int intH = int.Parse(h);
            int intM = int.Parse(m);

            return ret.AddHours(intH).AddMinutes(intM);
        }

        public string GetBoxId() { 

            // Joins name, dose and time with no separator between them.
            return nameT + dose + time;
        }

        public int GetIsTaken() {

            return isTakenInt;
        }

        /// <summary>
        /// isForDose chooses the fallback for a null or unknown code: "assunzione" or "assunzioni"
        /// for dose text, and "generica" for icon names. Spray codes return "spray" in both
        /// numbers.
        /// </summary>
        private string GetNameForQuatity(string code, bool isSingular, bool isForDose) {

            if (code == null)
            {
                if (isForDose) {

                    if (isSingular)
                    {
                        return "assunzione";
                    }

                    return "assunzioni";
                }                

                return "generica";
            }

            code = code.ToUpper();

            if (new List<string> { "CPS", "CPSRM", "CPSGR", "CPSML", "CPV", "CARPS" }.IndexOf(code) > -1)
            {
                if (isSingular)
                {
                    return "capsula";
                }
                else {
                    return "capsule";
                }

            }
            else if (new List<string> { "CPR", "CPRRM", "CPRRP", "CPRDV", "CPREF", "CPRGR", "CPRMS", "CPROD", "CPRRV", "CPRSL", "CPRSB", "CPRR", "CPG" }.IndexOf(code) > -1)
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
            else if (new List<string> { "FIN", "FFL", "FFSOL" }.IndexOf(code) > -1)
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
            else if (code == "GTT")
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
            else if (new List<string> { "GRAT", "GRATR", "GRATE", "GRN", "GRNEF", "GRNGR" }.IndexOf(code) > -1)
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
            else if (new List<string> { "POLV", "POLD", "POLEF", "POLI", "PINAL", "POLSL", "POLSP", "POL" }.IndexOf(code) > -1)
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
            else if (code == "INJ")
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
            else if (new List<string> { "SOL", "SOI", "SOLRP", "SOLI" }.IndexOf(code) > -1)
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
            else if (new List<string> { "SPR", "SYUE" }.IndexOf(code) > -1)
            {
                return "spray";
            }
            else if (code == "SUP")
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
            else
            {

                if (isForDose)
                {

                    if (isSingular)
                    {
                        return "assunzione";
                    }

                    return "assunzioni";
                }

                return "generica";
            }
        }

        /// <summary>
        /// Only whole numbers that fit in an int count as numeric, so null, empty and decimal
        /// strings return false.
        /// </summary>
        bool isOnlyNumeric(string inputStr) { 
        
            int value;
            return int.TryParse(inputStr, out value);
        }

    }
}
