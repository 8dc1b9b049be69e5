/*
 * Page shown after the user asks for help. The constructor fills in the message text, then starts
 * two async void tasks without awaiting them. One loads the "assistance" goals and lists the
 * incomplete ones as numbered rows. The other sends the help request and, on success, shows a
 * local notification naming the accepted caregivers.
 */
using System;
using System.Globalization;
using System.Linq;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Profile.Controls;
using Plugin.LocalNotification;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpThankYouPage : ContentPage
    {
        public HelpThankYouPage()
        {
            InitializeComponent();

            txt2.Text = "Abbiamo inviato attraverso una notifica la richiesta di assistenza al tuo familiare caregiver.\n" +
			            "Hai concordato con il medico che in caso di bisogno puoi consultare questa lista, ti ricordi?\n" +
			            "Forza, ti siamo vicini.";



			// Neither call is awaited, so the goal loading and the help request run interleaved,
			// each wrapping its own API call in the loading popup.
			LoadNotCompletedGoals();
			SendPushNotificationForHelp();
        }

		private string GetCaregiversListNames()
		{
			// Only caregivers whose status is "accepted" are named. Names are lowercased and then
			// title-cased, so "MARIO ROSSI" becomes "Mario Rossi". With no accepted caregivers the
			// result is an empty string.
			return string.Join(", ", App.ProfileResponse.Data.User.Caregivers.Where(c => c.Status == "accepted").Select(c => ToTitleCase(c.Caregiver.Firstname + " " + c.Caregiver.Lastname)));
		}

		async void LoadNotCompletedGoals()
        {
            await App.ShowLoadingPopup();

			GoalsListResponse response = await ApiManager.GetGoalsList(App.CurrentUser.Id, "assistance");

            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // Existing rows are removed first so that reloading does not duplicate them.
                while (rowsContainer.Children.Count != 0)
                {
                    rowsContainer.Children.RemoveAt(0);
                }

                int i = 0;
                foreach (Goal goal in response.Data.Goals)
                {
                    if(goal.Completed == false)
                    {
                        // The counter advances only for incomplete goals, so the rows are numbered
                        // 1, 2, 3 with no gaps where completed goals are skipped.
                        i++;

    			        RowAssistance row = new RowAssistance();
    			        row.InitRow(goal.Title, goal.Description, goal.Type, goal.Id, i);
    			        rowsContainer.Children.Add(row);
                    }



                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore nel recupero delle attività, riprovare a breve", "CHIUDI");
            }
		}

		async void SendPushNotificationForHelp()
		{

			await App.ShowLoadingPopup();
			EmptyResponse response = await ApiManager.SendHelpRequest();
			await App.HideLoadingPopup();

			// On failure no notification or alert is shown.
			if (response.IsSuccessful())
			{
				string text = App.CurrentUser.Firstname + ", ti confermiamo che hai inviato correttamente la richiesta di assistenza a " + GetCaregiversListNames()+".";

				var request = new NotificationRequest
				{
					NotificationId = 1444,
					Title = "Galtadex",
					Description = text,
					ReturningData = "",
					NotifyTime = DateTime.Now
				};

                NotificationCenter.Current.Show(request);

			}
		}


		private string ToTitleCase(string str)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
        }
		

	}
}
