/*
 * Code-behind for a page that loads its compiled XAML and, when OpenChart fires, pushes a new
 * ChartColumn page onto the navigation stack.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Mood
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarResume : ContentPage
    {
        public CalendarResume()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns void rather than Task so it fits the event-handler signature, which leaves no
        /// caller to observe a failed push.
        /// </summary>
        async void OpenChart(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new ChartColumn());
        }
    }
}
