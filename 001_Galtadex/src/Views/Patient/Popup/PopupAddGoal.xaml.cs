/*
 * Lets the user create a new goal or activity in a popup. The constructor adapts the form to the
 * requested goal type and stores it in goalType, which OnSaveClick reads later. The save handler
 * maps that type, or the picker choice, to the type string sent to ApiManager.AddGoals and checks
 * that a title is present. On success it confirms, closes the popup and broadcasts MessagingCenter
 * events so goal lists elsewhere refresh.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Galtadex.Utils;
using Galtadex.Models;
using Galtadex.Models.WS;

namespace Galtadex.Views.Patient.Popup
{
    /// <summary>
    /// Popup per inserire un nuovo obiettivo / attività
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupAddGoal : PopupPage
    {
        /// <summary>
        /// Set once by the constructor; the code compares it against "all", "activity", "spont" and
        /// "assistance".
        /// </summary>
        String goalType;

        public PopupAddGoal ( String _goalType, Boolean useWhiteBackground = false)
        {
            InitializeComponent();

            // The white-background variant shows the whiteBg element, removes the frame shadow and
            // shrinks the padding to 5.
            if( useWhiteBackground )
            {
                // Imposto il colore bianco
                this.whiteBg.IsVisible = true;
                this.mainFrame.HasShadow = false;
                this.mainFrame.Padding = 5;
            }

            goalType = _goalType;
            // The type picker is shown only for "all"; for any other value the type is fixed by
            // the caller.
            if ( goalType != "all" )
            {
                this.selectTypeArea.IsVisible = false;
            }
             
            // Modifico l'interfaccia
            if ( goalType == "assistance")
            {
                // Imposto la modale come modale di inserimento del goal assistance
                this.popupTitle.Text = "Crea nuova attività";
                // For assistance the title field is hidden and prefilled with "Help", so the
                // empty-title check in OnSaveClick passes without user input.
                this.titleArea.IsVisible = false;
                this.titleLabel.Text = "Help";
            }
            else if ( goalType == "activity")
            {
                this.popupTitle.Text = "Crea Nuova Attività";
            }

            if ( goalType == "all" )
            {
                this.popupTitle.Text = "Inserisci nuovo obiettivo / attività";
            }
        }

        
        /// <summary>
        /// Closes the popup with animation and saves nothing.
        /// </summary>
        private async void DismissPopup(object sender, EventArgs e)
        {
            await PopupNavigation.PopAsync(true);
        }

        private async void OnSaveClick(object sender, EventArgs e)
        {
            String typeTxt = "";

            // Controllo la selezione della combo
            if ( goalType == "all")
            {
                // SelectedIndex is -1 when nothing is chosen, so the save stops with an alert;
                // index 0 maps to "spontaneous" and index 1 to "activity".
                if( this.typePicker.SelectedIndex == -1)
                {
                    await DisplayAlert("Errore", "Seleziona una tipologia", "CHIUDI");
                    return;
                }
                else if(this.typePicker.SelectedIndex == 0)
                {
                    typeTxt = "spontaneous";
                }
                else if (this.typePicker.SelectedIndex == 1)
                {
                    typeTxt = "activity";
                }
            }

            // Fixed types take their value from goalType instead, for example "spont" is sent to
            // the API as "spontaneous".
            if(goalType == "activity" )
            {
                typeTxt = "activity";
            }
            else if(goalType == "spont")
            {
                typeTxt = "spontaneous";
            }
            else if ( goalType == "assistance")
            {
                typeTxt = "assistance";
            }

            // Controllo il campo titolo
            if(this.titleLabel.Text == null || this.titleLabel.Text == "" )
            {
                await DisplayAlert("Errore", "Inserisci un titolo", "CHIUDI");
                return;

            }

            // Controllo il campo descrizione
            String desc = this.descrLabel.Text;
            // A missing description is sent as an empty string, so the description is optional
            // while the title is not.
            if(desc == null) { desc = ""; }

            // Inserimento        
            await App.ShowLoadingPopup();
            // The loading popup is shown before this call and hidden right after it, before the
            // response is checked.
            AddGoalResponse response = await ApiManager.AddGoals(this.titleLabel.Text, typeTxt, desc);
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {

                // Only assistance and activity saves show a confirmation; spontaneous goals close
                // without a message.
                if ( typeTxt == "assistance")
                {
                    await DisplayAlert("Grazie", "Hai impostato una attività necessaria da attivare in caso di richiesta di assistenza.", "CHIUDI");
                }
                else if ( typeTxt == "activity")
                {
                    await DisplayAlert("", "La tua nuova attività è stata aggiunta correttamente.", "CHIUDI");
                }

                // Chiudo la modale
                await PopupNavigation.PopAsync(true);

                // Invio il refresh di tutte le modali dei goal
                if (typeTxt == "activity")
                {
                    // Activities refresh the goals list and the Activity page's list, while
                    // assistance uses its own event, so listeners must subscribe to the matching
                    // message.
                    MessagingCenter.Send<App>((App)Xamarin.Forms.Application.Current, "ForceUpdateGoalListEvent");
                    MessagingCenter.Send<App>((App)Xamarin.Forms.Application.Current, "ForceUpdateActivityGoalListEvent");
                }
                else if (typeTxt == "spontaneous")
                {
                    MessagingCenter.Send<App>((App)Xamarin.Forms.Application.Current, "ForceUpdateGoalListEvent");
                }
                else if (typeTxt == "assistance")
                {
                    MessagingCenter.Send<App>((App)Xamarin.Forms.Application.Current, "ForceUpdateAssistanceGoalListEvent");
                }
            }
            else
            {
                // On failure the popup stays open with the entered fields intact, so the user can
                // retry.
                await DisplayAlert("Errore", "Si è verificato un errore nell'inserimento, riprovare a breve", "CHIUDI");
            }
        }
    }
}
