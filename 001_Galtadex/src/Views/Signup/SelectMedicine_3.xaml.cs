/*
 * Code-behind for a signup page whose two button handlers move back or forward on the navigation
 * stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectMedicine_3 : ContentPage
    {
        public SelectMedicine_3()
        {
            InitializeComponent();
        }

        async void OnBackClicked(Object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        /// <summary>
        /// Pushes a new SelectMedicine_4 on each call, keeping this page beneath it so back
        /// navigation returns here.
        /// </summary>
        async void CompleteTherapy(Object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SelectMedicine_4());
        }

    }
}
