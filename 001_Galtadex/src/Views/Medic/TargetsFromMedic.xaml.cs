/*
 * Fetches a patient's goals from the API behind a loading popup and lists, as rows, those that are
 * neither completed nor of type "assistance". The constructor starts this load without awaiting
 * it, so the page appears before the rows arrive. On failure only an alert is shown.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Controls;
using Galtadex.Views.Patient.Profile;
using Galtadex.Models;
using Galtadex.Views.Patient.Profile.Controls;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TargetsFromMedic : ContentPage
    {
        public TargetsFromMedic(int patientId)
        {
            InitializeComponent();
            LoadNotCompletedGoals(patientId);
        }
        
        private async void LoadNotCompletedGoals(int patientId)
        {
            await App.ShowLoadingPopup();
            GoalsListResponse response = await ApiManager.GetGoalsList(patientId,"all");
            await App.HideLoadingPopup();
            if (response.IsSuccessful())
            {
                // Empties the container first so a repeated load rebuilds the list instead of
                // appending duplicates.
                while (rowsContainer.Children.Count != 0)
                {
                    rowsContainer.Children.RemoveAt(0);
                }
                foreach (Goal userGoal in response.Data.Goals)
                {
                    if (!userGoal.Completed && userGoal.Type != "assistance")
                    {
                        RowGoalsAchieved goalAchievedRow = new RowGoalsAchieved();
                        goalAchievedRow.InitRow(userGoal.Title, userGoal.Description, userGoal.Type, userGoal.Id);
                        goalAchievedRow.isClickable = false;
                        rowsContainer.Children.Add(goalAchievedRow);
                    }
                }
                // Shows the empty-state label when filtering left no rows, including when the API
                // returned no goals; nothing here hides it again.
                if (rowsContainer.Children.Count == 0)
                {
                    noTargetsLabel.IsVisible = true;
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert($"Errore", $"Si è verificato un errore nel recupero degli obiettivi, riprovare a breve", $"CHIUDI");
            }
        }
    }
}
