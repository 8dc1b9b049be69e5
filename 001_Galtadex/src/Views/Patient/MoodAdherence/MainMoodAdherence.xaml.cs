/*
 * Shows a Xamarin.Forms page built from compiled XAML, whose handler opens a new
 * DetailMoodAdherence page on the navigation stack.
 */
using Galtadex.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using Microcharts;
using Plugin.LocalNotification;
using Galtadex.Models;

namespace Galtadex.Views.Patient.MoodAdherence
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMoodAdherence : ContentPage
    {
        public MainMoodAdherence()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The (object, EventArgs) signature lets this be attached as an event handler, which is
        /// why it is async void rather than returning Task.
        /// </summary>
        async void OpenDetail(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new DetailMoodAdherence());
        }
    }
}
