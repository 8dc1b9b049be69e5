/*
 * Draws one calendar-strip day as a box: InitializeBoxDay stores the date and fills the weekday
 * and day-number labels, SetSelected shows a highlight and switches the text color, and
 * SetDotColor tints a marker dot.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoxDayCalendar : ContentView
    {
        public int refNum;
        public DateTime day;

        public BoxDayCalendar()
        {
            InitializeComponent();
        }

        public void InitializeBoxDay(DateTime _day)
        {
            day = _day;
            // DayOfWeek counts from Sunday as 0, so the array starts with Sunday's label; a
            // Wednesday (3) picks "Mer".
            weekDayTxt.Text = new[] { "Dom", "Lun", "Mar", "Mer", "Gio", "Ven", "Sab" }[(int)day.DayOfWeek];
            dayNumTxt.Text = day.Day.ToString();
        }

        public void SetSelected(bool selected)
        {
            bgSelected.IsVisible = selected;
            weekDayTxt.TextColor = dayNumTxt.TextColor = Color.FromHex(selected ? "ffffff" : "333333");
        }

        public void SetDotColor(string color)
        {
            if (color == "green") dot.Color = Color.FromHex("26AD82");
            else if (color == "violet") dot.Color = Color.FromHex("5865C2");
            else if (color == "orange") dot.Color = Color.FromHex("FF910F");
        }
    }
}
