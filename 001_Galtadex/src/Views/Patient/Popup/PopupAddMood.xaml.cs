/*
 * Records the patient's mood for a chosen date, with an optional comment and photo, and sends it
 * to the server through ApiManager.UpdateMood. A photo comes from the camera or the gallery
 * through CrossMedia and is kept in the media field until saving. Both the save button and
 * dismissing the popup run UpdateMood. On success the vote date and mood label are stored in the
 * application properties and the popup closes; on failure an alert is shown and the popup stays
 * open.
 */
using System;
using System.Globalization;
using Galtadex.Utils;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using System.IO;
using Plugin.Media;
using Plugin.Media.Abstractions;

namespace Galtadex.Views.Patient.Popup
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PopupAddMood
	{
		bool inEdit;

		/// <summary>
		/// 1-based mood step; UpdateMood reads its label from a five-entry array, so it must be 1
		/// to 5, e.g. 3 gives "Bene".
		/// </summary>
		int currentHumorStep;

		DateTime dateSelected;

		/// <summary>
		/// Stream sent with the mood; when null, no attachment goes to the server.
		/// </summary>
		Stream stream;
		MediaFile media;

		public PopupAddMood(
			DateTime selDate,
			string sentMood,
			int _currentHumorStep
		)
		{
			this.InitializeComponent();

			this.dateSelected = selDate;
			currentHumorStep = _currentHumorStep;

			this.addFileLabel.Text = "Aggiungi un file";

			// The title depends on the lowercased mood: "male" gets an empty title, and
			// "discretamente" gets no exclamation mark.
			switch (sentMood.ToLower())
			{
				case "male":
					this.popupTitle.Text = "";
					break;
				case "discretamente":
					this.popupTitle.Text = "Sta andando " + sentMood.ToLower() + " oggi";
					break;
				default:
					this.popupTitle.Text = "Sta andando " + sentMood.ToLower() + " oggi!";
					break;
			}
		}

		async void DismissPopup(object sender, EventArgs e)
		{
			// Dismissing also saves, so the popup only closes once the server accepts the mood.
			this.UpdateMood();
		}

		// click on save button
		async void OnSaveButtonClick(object sender, EventArgs e)
		{
			this.UpdateMood();
		}

		// convert to title case
		string ToTitleCase(String str)
		{
			return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
		}

		async void UpdateMood()
		{
			// Takes a fresh stream from the picked photo, whichever source it came from.
			if (media != null)
			{
				this.stream = media.GetStream();
			}

			// save mood on server
			var response = await ApiManager.UpdateMood(
					currentHumorStep,
					this.MoodCommentTxt.Text,
					this.dateSelected.ToString("yyyy-MM-dd"),
					this.stream
			);


			// Check response
			if (response.IsSuccessful())
			{
				// set user last day mood vote
				Application.Current.Properties["LastDayMoodVote"] = DateTime.Now.ToString("yyyy-MM-dd");

				// set user last mood voted
				string[] moodVotedList = new string[5] { "Male", "Discretamente", "Bene", "Molto bene", "Ottimamente" };
				Application.Current.Properties["LastMoodVoted"] = moodVotedList[currentHumorStep - 1];

				// Saves the properties so they persist after the app restarts.
				await Application.Current.SavePropertiesAsync();

				await PopupNavigation.PopAsync(true);
			}
			else
			{
				// show error
				await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
			}
		}

		async void OnAddFileClick(object sender, EventArgs e)
		{
			// The sheet returns the text of the tapped button; cancelling falls through to the
			// final return.
			string action = await DisplayActionSheet("Da dove vuoi selezionare l'immagine?", "Annulla", null, "Camera", "Album");
			if (action == "Camera")
			{
				TakePhoto();
			}
			else if (action == "Album")
			{
                SelectFromGallery();
			}
			else
			{
				return;
			}
		}

		async void SelectFromGallery()
		{
			if (!CrossMedia.Current.IsPickPhotoSupported)
			{
				return;
			}
            await Task.Delay(100);
			this.media = await CrossMedia.Current.PickPhotoAsync(
				new PickMediaOptions { PhotoSize = PhotoSize.Small }
			);
			await Task.Delay(100);
            if (this.media != null)
            {
                this.stream = this.media.GetStream();
            }
            await Task.Delay(100);

			// Only a non-null stream marks the file as added.
			if (this.stream != null)
            {
                UploadPicture();
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore.", "CHIUDI");
            }
		}

		async void TakePhoto()
		{
			if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
			{
				return;
			}

			if (Device.RuntimePlatform.Equals("iOS"))
			{
				await Task.Delay(100);
			}
            // SaveToAlbum also keeps a copy of the photo in the device album.
            this.media = await CrossMedia.Current.TakePhotoAsync(
                new StoreCameraMediaOptions
                {
                    SaveToAlbum = true,
                    PhotoSize = PhotoSize.Small
                }
            );
            if (Device.RuntimePlatform.Equals("iOS"))
            {
                await Task.Delay(100);
            }
            Stream stream = null;
			if (this.media != null)
			{
				stream = this.media.GetStream();
			}

			if (Device.RuntimePlatform.Equals("iOS"))
			{
				await Task.Delay(100);
			}
			if (stream != null)
            {
                UploadPicture();
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore.", "CHIUDI");
            }

		}

		async void UploadPicture()
		{
            // Only updates the label; the photo itself is sent later by UpdateMood.
            this.addFileLabel.Text = "File aggiunto";
		}
    }
}
