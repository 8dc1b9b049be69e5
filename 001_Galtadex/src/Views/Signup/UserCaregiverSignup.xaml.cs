/*
 * Sign-up page for either a patient or a caregiver, collecting name, surname, email, password,
 * birthday, sex, postal code and phone. Both submit handlers first run AreFieldsValid, which
 * alerts on the first failing field and stops there. OpenMedicine stores the values in
 * App.Current.Properties and moves on to medicine selection. OpenConfirmCodePage sends them to
 * ApiManager.Signup behind a loading popup and, on success, saves the token and login data before
 * replacing this page with the confirmation-code page. The constructor's signup type sets the
 * title and subtitle and travels with the data on both paths.
 */
using Galtadex.Utils;
using Galtadex.Views.Popup;
using Rg.Plugins.Popup.Services;
using System;
using System.Net.Mail;
using Xfx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Pages;
using Galtadex.Models.WS;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserCaregiverSignup : ContentPage
    {
        DateTime BithdayDate;
        /// <summary>
        /// Any value other than "patient" gets the caregiver title and subtitle, but it is stored
        /// or sent exactly as given.
        /// </summary>
        string SignupType;

        public UserCaregiverSignup(string signupType = "patient")
        {
            InitializeComponent();

            SignupType = signupType;

            Title = signupType == "patient" ? "Paziente" : "Caregiver";

            if (signupType != "patient")
            {
                subtitleLabel.Text = "Per iniziare ti chiediamo alcune informazioni. Così potremo aiutarti a seguire il tuo caro ed essergli vicino.";
            }

            // Only on Android do the name fields get a plain keyboard and the email field an email
            // keyboard; other platforms keep their existing keyboards.
            if(Device.RuntimePlatform == Device.Android)
            {
                NameEntry.Keyboard = Keyboard.Plain;
                SurnameEntry.Keyboard = Keyboard.Plain;

                EmailEntry.Keyboard = Keyboard.Email;
            }
        }

        async void OnBackClicked(object sender, EventArgs e)
        {
        }

        async void OpenMedicine(object sender, EventArgs e)
        {
            if (!AreFieldsValid())
            {
                return;
            }

            // These values go into the app-wide Properties dictionary so that later pages in the
            // medicine flow can read them, with the birthday stored as a yyyy-MM-dd string.
            App.Current.Properties["Name"] = NameEntry.Text;
            App.Current.Properties["Surname"] = SurnameEntry.Text;
            App.Current.Properties["Email"] = EmailEntry.Text;
            App.Current.Properties["Password"] = PasswordEntry.Text;
            App.Current.Properties["Birthday"] = BirthdayPicker.Date.ToString("yyyy-MM-dd");
            // Index 1 maps to "f" and any other index to "m"; index -1 never gets here because
            // AreFieldsValid rejects it.
            string sexTmp = "m";
            if (SexRadio.SelectedIndex == 1)
                sexTmp = "f";

            App.Current.Properties["Sex"] = sexTmp;
            App.Current.Properties["Cap"] = CapEntry.Text;
            App.Current.Properties["Tel"] = TelEntry.Text;
            App.Current.Properties["SignupType"] = SignupType;



            string content = App.Current.Properties["Name"].ToString();

            await Navigation.PushAsync(new SelectMedicine_1(false));

            return;
        }

        async void OpenConfirmCodePage(object sender, EventArgs e)
        {
            if (!AreFieldsValid())
            {
                return;
            }
            string sexTmp = "m";

            if (SexRadio.SelectedIndex == 1)
                sexTmp = "f";

            // The popup is hidden as soon as the call returns, before the response is checked, so
            // the alerts below are not covered by it.
            await App.ShowLoadingPopup();

            SignupResponse response = await ApiManager.Signup(
                NameEntry.Text,
                SurnameEntry.Text,
                EmailEntry.Text,
                PasswordEntry.Text,
                BirthdayPicker.Date.ToString("yyyy-MM-dd"),
                sexTmp,
                CapEntry.Text,
                TelEntry.Text,
                SignupType
            );

            await App.HideLoadingPopup();

            // The success alert is awaited before CloseAndOpenPage, so the user dismisses it
            // before this page is replaced.
            if (response.IsSuccessful())
            {
                Utils.AppDataUtils.SaveToken(response.Data.Token);
                Utils.AppDataUtils.SaveLoginData(EmailEntry.Text, PasswordEntry.Text, SignupType);
                App.CurrentUser = response.Data.User;

                await DisplayAlert("Registrazione", "Registrazione effettuata correttamente", "CONTINUA");
                App.CloseAndOpenPage(this, new UserCaregiverConfirmCode());
            }
            else
            {
                // Code 209 is split by walking the nested error object. Any email error gives the
                // "email already in use" message, and a missing link anywhere in the chain gives
                // the generic invalid-data message. Every other failure code asks the user to
                // retry later.
                if (response.Code == 209)
                {
                    if (response.Data != null &&
                        response.Data.Errors != null &&
                        response.Data.Errors.Children != null &&
                        response.Data.Errors.Children.Email != null &&
                        response.Data.Errors.Children.Email.Errors != null &&
                        response.Data.Errors.Children.Email.Errors.Count > 0)
                    {
                        await DisplayAlert("Errore", "Impossibile effettuare la registrazione. L'indirizzo email inserito è già in uso", "CHIUDI");
                    }
                    else
                    {
                        await DisplayAlert("Errore", "Impossibile effettuare la registrazione. I dati inseriti non sono corretti", "CHIUDI");
                    }
                }
                else
                {
                    await DisplayAlert("Errore", "Impossibile effettuare la registrazione in questo momento, riprovare a breve", "CHIUDI");
                }
            }
        }

        /// <summary>
        /// The checks run in order and the first failure wins. DisplayAlert is not awaited, so
        /// false is returned at once while the alert is showing.
        /// </summary>
        bool AreFieldsValid()
        {
            if (String.IsNullOrEmpty(NameEntry.Text))
            {
                DisplayAlert("Inserisci il tuo nome", "Il campo nome non può essere vuoto", "OK");
                return false;
            }

            if (String.IsNullOrEmpty(SurnameEntry.Text))
            {
                DisplayAlert("Inserisci il tuo cognome", "Il campo cognome non può essere vuoto", "OK");
                return false;
            }

            if (String.IsNullOrEmpty(EmailEntry.Text))
            {
                DisplayAlert("Inserisci la tua email", "Il campo email non può essere vuoto", "OK");
                return false;
            }

            if (!ValidateEmail(EmailEntry.Text))
            {
                DisplayAlert("Email errata", "Il campo email non è in formato valido", "OK");
                return false;
            }

            if (String.IsNullOrEmpty(PasswordEntry.Text) || PasswordEntry.Text.Length < 4)
            {
                DisplayAlert("Inserisci la password", "Il campo password non può essere vuoto o inferiore a 4 caratteri", "OK");
                return false;
            }

            // A birthday equal to today is rejected as not entered. Comparing yyyy-MM-dd strings
            // ignores the time of day.
            if (BirthdayPicker.Date.ToString("yyyy-MM-dd") == DateTime.Today.ToString("yyyy-MM-dd"))
            {
                DisplayAlert("Data di nascita non valida", "Inserisci la tua data di nascita", "OK");
                return false;

            }

            if (GetAge(BirthdayPicker.Date) < 18)
            {
                DisplayAlert("Data di nascita non valida", "Devi avere almeno 18 anni per poterti registrare", "OK");
                return false;
            }

            if (SexRadio.SelectedIndex == -1)
            {
                DisplayAlert("Inserisci il tuo sesso", "Il campo sesso non può essere vuoto", "OK");
                return false;
            }

            if (String.IsNullOrEmpty(CapEntry.Text))
            {
                DisplayAlert("Inserisci il tuo cap", "Il campo cap non può essere vuoto", "OK");
                return false;
            }

            if(!checkprivacy.IsChecked)
            {
                DisplayAlert("Errore", $"Accetta l'informativa privacy", "OK");
                return false;
            }

            return true;
        }

        /// <summary>
        /// The age is the difference in years, minus one if this year's birthday has not yet come.
        /// Example: a person born on 15 June, with today 14 June twenty-four years later, gets 24
        /// at first. Today minus 24 years is 14 June of the birth year, which is earlier than the
        /// birth date, so the result is 23.
        /// </summary>
        int GetAge(DateTime bornDate)
        {
            DateTime today = DateTime.Today;
            int age = today.Year - bornDate.Year;
            if (bornDate > today.AddYears(-age))
            {
                age--;
            }

            return age;
        }

        /// <summary>
        /// The date is formatted as yyyy/MM/dd and parsed back with the current culture, which
        /// leaves the same calendar day at midnight.
        /// </summary>
        void OnDateBirthdaySelected(object sender, DateChangedEventArgs args)
        {
            var selectedDate = (DatePicker)sender;
            BirthdayPicker.Date = Convert.ToDateTime(selectedDate.Date.ToString("yyyy/MM/dd"));
        }

        /// <summary>
        /// The icon follows the new state: the "show" icon while the text is masked, the slashed
        /// icon while it is visible.
        /// </summary>
        void ShowHidePassword(object sender, EventArgs e)
        {
            PasswordEntry.IsPassword = !PasswordEntry.IsPassword;

            if (PasswordEntry.IsPassword)
            {
                eyeImage.Source = ImageSource.FromResource("Galtadex.Assets.images.iconShowPassword.png");
            }
            else
            {
                eyeImage.Source = ImageSource.FromResource("Galtadex.Assets.images.iconShowPasswordSlash.png");
            }
        }

        /// <summary>
        /// Opens the same animated privacy-policy popup as OpenPrivacy.
        /// </summary>
        async void OpenTermsPage(object sender, EventArgs e)
        {
            await PopupNavigation.Instance.PushAsync(new PrivacyPolicy(), true);
        }

        bool ValidateEmail(string email)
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

        /// <summary>
        /// PopAsync is not awaited, so the handler returns before the page has finished popping.
        /// </summary>
        void OnBackButtonClick(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        async void OpenPrivacy(object sender, EventArgs e)
        {
             await PopupNavigation.Instance.PushAsync(new PrivacyPolicy(), true);
            return;
        }
    }
}
