/*
 * Final signup step for medicines: the user can add another medicine, finish and return to the
 * root page, join a caregiver or doctor, or add a diagnosis.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectMedicine_4 : ContentPage 
    {
        
        public SelectMedicine_4()
        {
            InitializeComponent();
        }

        void AddMedicine(object sender, EventArgs e)
        {
            // Swaps this page for a single-medicine selection page rather than stacking one on
            // top.
            App.CloseAndOpenPage(this, new SelectMedicineSinglePage(true));
        }

        void CompleteDrugInsert(object sender, EventArgs e)
        {
            // forza la chiusura di onboarding
            MainTabbedPage page = Application.Current.MainPage.Navigation.NavigationStack[0] as MainTabbedPage;
            // The root page is only refreshed when it is a MainTabbedPage; otherwise the cast
            // yields null and the refresh is skipped.
            if (page != null)
            {
                page.ForceRefreshHome();
            }
            // Not awaited, so the handler returns before the pop finishes.
            Application.Current.MainPage.Navigation.PopToRootAsync();
        }
        void ForceHomeRefresh()
        {
            // Only subscribers registered for this message with an App sender receive it.
            MessagingCenter.Send((App)Application.Current, "DrugsListChangedEvent");
        }

        private async void OnJoinButtonClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Patient.JoinCaregiverDoctor(true));
        }

        private async void OnAddDiagnosisButtonClick(object sender, EventArgs e)
        {

            await Navigation.PushAsync(new SelectDiseases(false, false));

        }

    }
}
