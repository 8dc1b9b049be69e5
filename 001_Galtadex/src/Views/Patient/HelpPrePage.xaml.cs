/*
 * Patient-facing page that explains assistance needs a linked doctor and family caregiver, lets
 * the patient open the invite page for either role, and offers the phone's contacts as an interim
 * way to get help.
 */
using Galtadex.Interfaces;
using Galtadex.Views.Signup;
using Plugin.Settings;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpPrePage : ContentPage
    {
        public HelpPrePage()
        {
            InitializeComponent();
            txt.Text = "Per utilizzare l’area assistenza di questa app è necessario invitare il tuo medico e il familiare caregiver a utilizzare con te l’app Galtadex.\nFino a quando non saranno collegati puoi chiedere assistenza a un contatto sulla tua rubrica.";
        }
        public async void OnJoinMedicClick(object sender, EventArgs e)
        {
            // Both invite buttons open the same page and differ only in the role string, "medic"
            // here and "caregiver" below.
            await Navigation.PushAsync(new InviteDoctorCaregiver("medic",false));
        }

        public async void OnJoinCaregiverClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new InviteDoctorCaregiver("caregiver", false));
        }

        public void OnOpenContact(object sender, EventArgs e)
        {
            // Android opens the native contacts through a platform service, iOS shows the in-app
            // contact list, and any other platform does nothing.
            if (Device.RuntimePlatform == "Android")
            {
                DependencyService.Get<IContactsOpener>().OpenPhoneContacts();
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                // Unlike the invite handlers, this push is not awaited.
                Navigation.PushAsync(new ContactsList());
            }
        }
    }
}
