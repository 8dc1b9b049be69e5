/*
 * Popup page where the user types a diagnosis by hand and writes it into the PathologyCheckbox
 * given to the constructor, then closes itself.
 */
using System;
using Galtadex.Views.Signup;
using Rg.Plugins.Popup.Animations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddDiseaseManually : Rg.Plugins.Popup.Pages.PopupPage
    {
        private PathologyCheckbox checkbox;

        public AddDiseaseManually(PathologyCheckbox pathologyCheckbox)
        {
            InitializeComponent();
            checkbox = pathologyCheckbox;

            // The title text is replaced only for users whose Discr is "patient".
            if (App.CurrentUser.Discr == "patient")
            {
                popupTitle.Text = "Inserisci la tua diagnosi manualmente";
            }


        }

        [Obsolete]
        async void DismissPopup(System.Object sender, System.EventArgs e) { await Rg.Plugins.Popup.Services.PopupNavigation.PopAsync(true); }

        async void OnInsertClick(System.Object sender, System.EventArgs e)
        {
            // Null or empty input shows an alert and keeps the popup open, leaving the checkbox
            // unchanged.
            if (textBox.Text == null || textBox.Text == "")
            {
                await DisplayAlert("Errore", "Inserire una diagnosi", "CHIUDI");
                return;
            }

            // The checkbox is updated before the popup is popped.
            checkbox.SetText(textBox.Text);
            await Rg.Plugins.Popup.Services.PopupNavigation.PopAsync(true);
        }
    }
}
