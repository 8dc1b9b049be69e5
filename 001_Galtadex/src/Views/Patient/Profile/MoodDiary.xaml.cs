/*
 * Loads the current user's moods once, when the page is built, and lists each one that has a note
 * as a row, in reverse of the order returned. It shows an empty-state label when no notes were
 * added, or an alert if the request fails.
 */
using Xamarin.Forms;
using Galtadex.Models.WS;
using Galtadex.Models;
using Galtadex.Utils;
using Xamarin.Forms.Xaml;
using Galtadex.Views.Patient.Profile.Controls;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoodDiary : ContentPage
    {
        public MoodDiary()
        {
            InitializeComponent();
            // Not awaited, so the constructor returns before any rows exist and they appear later.
            RetrieveComments();
        }

        private async void RetrieveComments()
        {
            await App.ShowLoadingPopup();
            // The fixed dates give a very wide range, so all recorded moods are returned.
            MoodListResponse response = await ApiManager.GetMoodsWithEndDate(App.CurrentUser.Id.ToString(), "2012-01-01", "2112-01-01");
            await App.HideLoadingPopup();
            if (response.IsSuccessful())
            {
                int numComments = 0;
                // Walking backwards adds the last mood returned as the first row.
                for (int i = response.Data.Moods.Count - 1; i >= 0; i--)
                {
                    var mood = response.Data.Moods[i];
                    // Moods whose note is null, empty or a single space get no row.
                    if (mood.Note != null && mood.Note != "" && mood.Note != " ")
                    {
                        MoodDiaryRow row = new MoodDiaryRow(mood);
                        container.Children.Add(row);
                        numComments++;
                    }
                }
                // The empty label shows only when no row was added.
                if (numComments == 0)
                {
                    emptyLabel.IsVisible = true;
                }
                else
                {
                    emptyLabel.IsVisible = false;
                }
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore nel recuperare i dati del tuo Mood Diary. Riprova tra poco", "CHIUDI");
            }
        }
    }
}
