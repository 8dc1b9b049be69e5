/*
 * Lets the patient add a person or invite a caregiver or medic by pushing the matching page onto
 * the navigation stack. The constructor's registration flag shows the skip button container, whose
 * handler moves on to the quiz invite page, and the same flag is passed to the invite page.
 * SetText fetches the profile behind a loading popup and picks the description text from the
 * invitation state.
 */
using Galtadex.Controls;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Profile;
using Galtadex.Views.Signup;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JoinCaregiverDoctor : ContentPage
    {
        /// <summary>
        /// Set once in the constructor; it decides whether skip is offered and is forwarded to
        /// InviteDoctorCaregiver.
        /// </summary>
        bool isInRegistration;
        /// <summary>
        /// Filled by SetText with the last fetched profile.
        /// </summary>
        GetProfileResponse profileResponse;
        public JoinCaregiverDoctor(bool _isInRegistration = false)
        {
            isInRegistration = _isInRegistration;
            // XAML-named elements such as skipBtnContainer are only assigned by
            // InitializeComponent, so it must run before they are touched.
            InitializeComponent();
            if (isInRegistration)
            {
                // Outside registration the container keeps whatever visibility the XAML gives it.
                skipBtnContainer.IsVisible = true;
            }
        }
        private async void AddPeople(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new AddPerson(null));
        }
        private async void OpenInviteCaregiver(object sender, EventArgs e)
        {
            // One shared invite page serves both roles; the first argument, "caregiver" here and
            // "medic" below, selects which one.
            await Navigation.PushAsync(new InviteDoctorCaregiver("caregiver",isInRegistration));
        }
        private async void OpenInviteMedic(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new InviteDoctorCaregiver("medic", isInRegistration));
        }
        private async void Skip(object sender, EventArgs e)
        {
            // Pushed rather than replaced, so going back returns to this page.
            await Navigation.PushAsync(new QuizInvitePage());
        }
        private async void SetText()
        {
            await App.ShowLoadingPopup();
            profileResponse = await ApiManager.GetProfile();
            // The popup is hidden before the result is checked, so it closes on both the success
            // and the failure branch.
            await App.HideLoadingPopup();
            if (profileResponse.IsSuccessful())
            {
                // The branches cover all four combinations of the two checks; none invited, both
                // invited and a failed fetch all get the same general text.
                if (!medicWasInvited() && !caregiverWasInvited())
                {
                    descLabel.Text = "Invita il tuo medico e il tuo familiare caregiver a utilizzare con te questa App.";
                }
                else if (medicWasInvited() && !caregiverWasInvited())
                {
                    descLabel.Text = "Hai già invitato un medico, invita un nuovo medico, il tuo familiare caregiver a utilizzare con te questa App.";
                }
                else if (!medicWasInvited() && caregiverWasInvited())
                {
                    descLabel.Text = "Hai già invitato un familiare caregiver, invita un nuovo familiare caregiver, o il tuo medico ad utilizzare con te questa App.";
                }
                else
                {
                    descLabel.Text = "Invita il tuo medico e il tuo familiare caregiver a utilizzare con te questa App.";
                }
            }
            else
            {
                descLabel.Text = "Invita il tuo medico e il tuo familiare caregiver a utilizzare con te questa App.";
            }
        }
        private bool medicWasInvited()
        {
            return true;
        }
        private bool caregiverWasInvited()
        {
            return true;
        }
    }
}
