/*
 * Form page for inviting a caregiver or medic by name, surname, email, label and phone. When it
 * appears, it can pre-fill the fields from values stored in Application.Current.Properties under
 * the InfoTakenFromContact_* keys, then deletes those keys. Contact picking goes through
 * ContactsList. The add handler checks the email, sends the request through ApiManager, picks an
 * alert from the response code and, on the success paths, closes via Close, which refreshes the
 * calling NetworkPage before popping.
 */
using Galtadex.Models.WS;
using Galtadex.Utils;
using System;
using System.Net.Mail;

using Xamarin.Essentials;
using Xamarin.Forms;

using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddPerson : ContentPage
    {
        /// <summary>
        /// The page that opened this one. It may be null, which is why Close uses a
        /// null-conditional call before refreshing its lists.
        /// </summary>
        private readonly NetworkPage networkPageRef;

        public AddPerson(NetworkPage networkPage)
        {
            InitializeComponent();
            networkPageRef = networkPage;
            // Android gets each entry's keyboard set here; other platforms keep whatever the XAML
            // defines.
            if (Device.RuntimePlatform == Device.Android)
            {
                FirstNameEntry.Keyboard = Keyboard.Plain;
                LastNameEntry.Keyboard = Keyboard.Plain;
                EmailEntry.Keyboard = Keyboard.Email;
                LabelEntry.Keyboard = Keyboard.Plain;
            }

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Pre-filling runs only when the phone key exists. Each field is then copied only if
            // its own key is present and non-null, so a missing surname leaves LastNameEntry as it
            // was.
            if (Application.Current.Properties.ContainsKey("InfoTakenFromContact_phone"))
            {
                if (Application.Current.Properties.ContainsKey("InfoTakenFromContact_name") && Application.Current.Properties["InfoTakenFromContact_name"] != null)
                {
                    FirstNameEntry.Text = Application.Current.Properties["InfoTakenFromContact_name"].ToString();
                }
                if (Application.Current.Properties.ContainsKey("InfoTakenFromContact_surname") && Application.Current.Properties["InfoTakenFromContact_surname"] != null)
                {
                    LastNameEntry.Text = Application.Current.Properties["InfoTakenFromContact_surname"].ToString();
                }
                if (Application.Current.Properties.ContainsKey("InfoTakenFromContact_email") && Application.Current.Properties["InfoTakenFromContact_email"] != null)
                {
                    EmailEntry.Text = Application.Current.Properties["InfoTakenFromContact_email"].ToString();
                }
                if (Application.Current.Properties.ContainsKey("InfoTakenFromContact_phone") && Application.Current.Properties["InfoTakenFromContact_phone"] != null)
                {
                    PhoneEntry.Text = Application.Current.Properties["InfoTakenFromContact_phone"].ToString();
                }
                // Every key is blanked and removed, so the contact data is used once and a later
                // appearance won't overwrite what the user typed.
                Application.Current.Properties["InfoTakenFromContact_name"] = "";
                Application.Current.Properties.Remove("InfoTakenFromContact_name");
                Application.Current.Properties["InfoTakenFromContact_surname"] = "";
                Application.Current.Properties.Remove("InfoTakenFromContact_surname");
                Application.Current.Properties["InfoTakenFromContact_email"] = "";
                Application.Current.Properties.Remove("InfoTakenFromContact_email");
                Application.Current.Properties["InfoTakenFromContact_phone"] = "";
                Application.Current.Properties.Remove("InfoTakenFromContact_phone");

                // Persists the removals to the stored properties.
                Application.Current.SavePropertiesAsync();
            }
        }

        private async void OnAddClick(object sender, EventArgs e)
        {
            // The email is checked before any network call. An invalid email stops here with the
            // form intact.
            if (ValidateEmail(EmailEntry.Text) == false)
            {
                await DisplayAlert("Email errata", "Il campo email non è in formato valido", "OK");
                return;
            }

            await App.ShowLoadingPopup();
            // Entry texts are passed unchanged, so untouched optional fields may be null or empty.
            EmptyResponse response = await ApiManager.RequestCaregiverOrMedic(FirstNameEntry.Text, LastNameEntry.Text, EmailEntry.Text, LabelEntry.Text, PhoneEntry.Text);
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                await DisplayAlert("", "Invito inviato correttamente", "CHIUDI");
                Close();
            }
            else
            {
                // Codes 301 and 302 still close the page, since an invite email was sent. Codes
                // 307 and 308 keep it open so the email can be corrected.
                if (response.Code == 301 || response.Code == 302)
                {
                    await DisplayAlert("", "Abbiamo inviato una email per invitare la persona ad iscriversi all'App", "CHIUDI");
                    Close();
                }
                else if (response.Code == 307 || response.Code == 308)
                {
                    await DisplayAlert("Errore", "L'indirizzo email inserito corrisponde a quello di un paziente", "CHIUDI");
                }
                else
                {
                    await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
                }
            }

        }

        private bool ValidateEmail(string email)
        {
            try
            {
                var addr = new MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Lists are refreshed before popping so NetworkPage reflects the new invite when shown
        /// again.
        /// </summary>
        private void Close()
        {
            networkPageRef?.PopulateLists();
            Navigation.PopAsync();
        }



        /// <summary>
        /// Android shows the loading popup around the navigation, iOS pushes directly, and any
        /// other platform does nothing.
        /// </summary>
        public async void OnOpenContact(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                await App.ShowLoadingPopup();
                Navigation.PushAsync(new ContactsList());
                await App.HideLoadingPopup();
            }
            else  if (Device.RuntimePlatform == Device.iOS)
            {
                Navigation.PushAsync(new ContactsList());
            }

        }

    }
}
