/*
 * Invites a caregiver or a doctor by first name, last name and email. The constructor picks the
 * mode from the type string, and for "caregiver" it swaps the texts and the image; any other value
 * keeps the XAML defaults and uses the doctor request. The invite handler validates the email,
 * wraps the API call in a loading popup, then maps the response code to a message. The
 * registration flag, fixed at construction, decides whether success or skipping pushes the quiz
 * invite page, or whether skipping instead offers a return to the root page.
 */
using Galtadex.Models.WS;
using System;
using System.Net.Mail;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InviteDoctorCaregiver : ContentPage
    {
        /// <summary>
        /// The constructor overwrites this value. Only an exact match with "caregiver" selects
        /// caregiver mode; anything else means doctor.
        /// </summary>
        private string UserType = "caregiver";
        private bool isInRegistration;
        public InviteDoctorCaregiver(string type, bool _isInRegistration = false)
        {
            InitializeComponent();
            isInRegistration = _isInRegistration;
            this.UserType = type;
            if (UserType == "caregiver")
            {
                ButtonName.Text = "Unisci";
                this.ImageBig.Source = ImageSource.FromResource("Galtadex.Assets.images.caregiver.jpg");
                TitleLabel.Text = "Familiare Caregiver";
                descLabel.Text = "Invita il tuo familiare caregiver a usare questa app: potrà seguire il tuo percorso e sostenerti.";
            }
        }

        async void InviteAction(System.Object sender, System.EventArgs e)
        {
            // A null or malformed entry makes MailAddress throw, so the handler stops here before
            // any popup is shown.
            if (!ValidateEmail(EmailEntry.Text))
            {
                await DisplayAlert("Email errata", "Il campo email non è in formato valido", "OK");
                return;
            }
            await App.ShowLoadingPopup();
            EmptyResponse response;
            if (UserType == "caregiver")
            {
                response = await Utils.ApiManager.RequestCaregiver(FirstNameEntry.Text, LastNameEntry.Text, EmailEntry.Text);
            } else
            {
                response = await Utils.ApiManager.RequestMedic(FirstNameEntry.Text, LastNameEntry.Text, EmailEntry.Text);
            }
            await App.HideLoadingPopup();
            if (response.IsSuccessful())
            {
                await DisplayAlert("", "Invito inviato correttamente", "CHIUDI");
                if (isInRegistration)
                {
                    await this.Navigation.PushAsync(new QuizInvitePage());
                }
            } else
            {
                // Codes 301 and 302 count as a sent invitation rather than an error, so
                // registration still advances. Either code is accepted whatever the mode.
                if (response.Code == 301)   // CAREGIVER UNREGISTERED
                {
                    await DisplayAlert("", "Abbiamo inviato una email al tuo familiare caregiver per invitarlo ad iscriversi all'App", "CHIUDI");
                    if (isInRegistration)
                    {
                        await this.Navigation.PushAsync(new QuizInvitePage());
                    }
                } else if (response.Code == 302)    // MEDIC UNREGISTERED
                {
                    await DisplayAlert("", "Abbiamo inviato una email al tuo medico per invitarlo ad iscriversi all'App", "CHIUDI");
                    if (isInRegistration)
                    {
                        await this.Navigation.PushAsync(new QuizInvitePage());
                    }
                } else if (response.Code == 307 || response.Code == 308) // PAZIENTE CON MAIL CARERGIVER/MEDICO
                {
                    await DisplayAlert("Errore", "L'indirizzo email inserito corrisponde a quello di un paziente", "CHIUDI");
                } else
                {
                    await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
                }
            }
        }

        private bool ValidateEmail(string email)
        {
            try
            {
                var addr = new System.Net.Mail.MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }

        async void NavigationReset(System.Object sender, System.EventArgs e)
        {
            // During registration this acts as a skip to the next step. Otherwise it asks through
            // the app's main page and pops that page's stack to its root only on "Sì".
            if (isInRegistration)
            {
                await this.Navigation.PushAsync(new QuizInvitePage());
            } else {
                bool answer = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("", "Vuoi tornare alla schermata iniziale?", "Sì", "No");
                if (answer)
                {
                    await (Application.Current.MainPage).Navigation.PopToRootAsync();
                }
            }
        }
    }
}
