/*
 * A period-selector row that shows a label for the week, month or year containing a stored date,
 * and reports that period's first and last days. Init sets the period kind and date, then
 * UpdateDate rewrites the label. The arrow taps only invoke the caller's callbacks, so the caller
 * must work out the new date and call UpdateDate itself. GetStartDate and GetEndDate derive their
 * bounds from the same currentDate and type fields, and return today's date for any unrecognized
 * type.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RowSelectWeekMonthYear : ContentView
    {
        public Action callbackClickBack;
        public Action callbackClickNext;

        /// <summary>
        /// Assigning this field directly does not refresh the label; only UpdateDate does that.
        /// </summary>
        public DateTime currentDate;
        string type;

        public RowSelectWeekMonthYear ()
		{
			InitializeComponent();

       
        }

        public void Init(string typeRow, DateTime date) {
            currentDate = date;
            type = typeRow;

             UpdateDate(currentDate);
        }

        public void UpdateDate(DateTime date) {

            currentDate = date;

            // For a type other than week, month or year, the date is stored but the label keeps
            // its previous text.
            if (type == "week") {
              
                DateTime sunday = GetStartOfWeek(currentDate, DayOfWeek.Monday);

                // The label shows only day numbers, so a week that spans two months shows
                // something like "Settimana 29-4".
                txt.Text = "Settimana " + sunday.Day + "-" + sunday.AddDays(6).Day;
            }
            else if (type == "month")
            {
                txt.Text = GetMonth(currentDate.Month);
            }
            else if (type == "year") {
                txt.Text = currentDate.Year + "";
            }
        }

        private DateTime GetStartOfWeek(DateTime dt, DayOfWeek startOfWeek)
        {
            // Adding 7 keeps the value non-negative before the modulo, because DayOfWeek numbers
            // Sunday as 0. For a Sunday with Monday as the start, (7 + (0 - 1)) % 7 = 6, so the
            // date moves back six days to the preceding Monday.
            int diff = (7 + (dt.DayOfWeek - startOfWeek)) % 7;
            return dt.AddDays(-1 * diff).Date;
        }

        /// <summary>
        /// Maps 1 to 12 to Italian month names; any other value returns an empty string.
        /// </summary>
        string GetMonth(int month) {
            if (month == 1) {
                return "Gennaio";
            }

            if (month == 2)
            {
                return "Febbraio";
            }

            if (month == 3)
            {
                return "Marzo";
            }
            if (month == 4)
            {
                return "Aprile";
            }
            if (month == 5)
            {
                return "Maggio";
            }

            if (month == 6)
            {
                return "Giugno";
            }
            if (month == 7)
            {
                return "Luglio";
            }

            if (month == 8)
            {
                return "Agosto";
            }

            if (month == 9)
            {
                return "Settembre";
            }

            if (month == 10)
            {
                return "Ottobre";
            }

            if (month == 11)
            {
                return "Novembre";
            }

            if (month == 12)
            {
                return "Dicembre";
            }

            return "";
        }


        void OnPrevArrowClick (object sender, EventArgs e)
        {
            // With no callback assigned, a tap does nothing.
            if (callbackClickBack != null) {
                callbackClickBack();
            }

        }

        void OnNextArrowClick (object sender, EventArgs e)
        {

            if (callbackClickNext != null) {
                callbackClickNext();
            }

        }

        public DateTime GetStartDate() {
            if (type == "week")
            {
                //Monday first day of week
                 DateTime sunday = GetStartOfWeek(currentDate, DayOfWeek.Monday);


                return sunday.Date;
            }
            else if (type == "month") {

                return new DateTime(currentDate.Year, currentDate.Month, 1);
            }
            else if (type == "year")
            {
                return new DateTime(currentDate.Year, 1, 1);
            }
            else {

                return DateTime.Now.Date;
            }
        }

        public DateTime GetEndDate()
        {
            if (type == "week")
            {
                //Monday first day of week
                DateTime sunday = GetStartOfWeek(currentDate, DayOfWeek.Monday).AddDays(6);


                return sunday.Date;
            }
            else if (type == "month")
            {

                DateTime m = new DateTime(currentDate.Year, currentDate.Month, 1);
                // The first of the next month minus one day gives the month's last day, so a
                // leap-year February ends on the 29th.
                return m.AddMonths(1).AddDays(-1);
            }
            else if (type == "year")
            {
                DateTime y = new DateTime(currentDate.Year, 1, 1);

                // Like the other bounds, this has a midnight time, not the end of the day.
                return y.AddYears(1).AddDays(-1);
            }
            else
            {

                return DateTime.Now.Date;
            }
        }

        public string GetPeriodTxt() {
            // Returns whatever the last UpdateDate call wrote, so it is empty or stale until Init
            // has run.
            return txt.Text;
        }
    }
}
