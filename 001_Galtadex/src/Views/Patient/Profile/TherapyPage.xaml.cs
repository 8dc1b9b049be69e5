/*
 * Page that hosts the therapy control thPage, lets callers start its add-medicine action directly,
 * and tells subscribers when the user goes back.
 */
namespace Galtadex.Views.Patient.Profile
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    using System;
    using Plugin.LocalNotification;
    using Galtadex.Controls;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TherapyPage : ContentPage
    {
        public TherapyPage()
        {
            InitializeComponent();
        }

        async void OnBackClicked(object sender, EventArgs e)
        {
            MessagingCenter.Send(this, "DrugsListChangedEventFromProfile");

            await Navigation.PopAsync();
        }

        public void OpenAddMedicine()
        {
            // Passes null sender and arguments because this call comes from code, not from a UI
            // event.
            thPage.AddMedicine(null, null);
        }
    }
}
