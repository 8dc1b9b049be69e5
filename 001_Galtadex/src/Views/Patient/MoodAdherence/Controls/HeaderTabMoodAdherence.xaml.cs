/*
 * Tab header for picking the chart period. Each tap broadcasts a message through MessagingCenter
 * with the App as sender, clears both highlights, then underlines and bolds the chosen tab.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.MoodAdherence.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderTabMoodAdherence : ContentView
    {
        public HeaderTabMoodAdherence()
        {
            InitializeComponent();
        }

        void On7DaysClick(object sender, EventArgs e)
        {
            // Listeners only get this if they subscribe with App as the sender type and the same
            // message string.
            MessagingCenter.Send((App)Application.Current, "Chart7DaysClickedEvent");
            // Clearing has to come before highlighting, or the new highlight would be wiped
            // straight away.
            HideAllSelections();
            underline7days.BackgroundColor = Color.FromHex("468cfd");
            daysLabel.Style = Application.Current.Resources["KBold"] as Style;
        }

        void OnMonthClick(object sender, EventArgs e)
        {
            MessagingCenter.Send((App)Application.Current, "ChartMonthClickedEvent");
            HideAllSelections();
            underlineMonth.BackgroundColor = Color.FromHex("468cfd");
            monthLabel.Style = Application.Current.Resources["KBold"] as Style;
        }

        void OnYearClick(object sender, EventArgs e)
        {
            MessagingCenter.Send((App)Application.Current, "ChartYearClickedEvent");
            // The year tab only clears, so afterwards neither the 7-day nor the month tab looks
            // selected.
            HideAllSelections();
        }


        private void HideAllSelections()
        {
            underlineMonth.BackgroundColor = Color.Transparent;
            underline7days.BackgroundColor = Color.Transparent;
            daysLabel.Style = null;
            monthLabel.Style = null;
        }
    }
}
