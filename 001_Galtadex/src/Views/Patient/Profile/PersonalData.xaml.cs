/*
 * Shows and edits the user's profile inside a Xamarin.Forms view. The constructor sets up the
 * field controls and reads the activity-tracking switch state from the "useFitSalute" application
 * property. It also starts a server fetch that is not awaited and fills the fields when it
 * returns. ShowInReadOnly turns the view into display mode, with an edit button that pushes
 * EditPersonalDataPage. In edit mode, saving sends the form to the server, stores the switch
 * state, refreshes prevPage and pops navigation. The isIos flag picks which platform switch row,
 * Salute or Google Fit, is read and shown.
 */
using System;
using System.Globalization;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Views.Patient.Popup;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalData : ContentView
    {
        /// <summary>
        /// Set once in the constructor. It decides whether the saluteSwitch/saluteSL controls or
        /// the gFitSwitch/gFitSL controls are used for every later read and display.
        /// </summary>
        private Boolean isIos;
        /// <summary>
        /// After a successful save, this instance's RefreshData runs before the current page is
        /// popped. If it is null, no other view is refreshed.
        /// </summary>
        public PersonalData prevPage;
        private bool readOnly;

        public PersonalData()
        {
            InitializeComponent();

            isIos = Device.RuntimePlatform == Device.iOS;
            // Must come after isIos is assigned, because OnHealthPermissionGranted branches on it.
            SetSwtichInitialStatus();

            //PasswordField
            passwordField.SetAsPassword();
            //Fields
            nameField.HideEditIcon();
            surnameField.HideEditIcon();
            emailField.HideEditIcon();
            capField.SetTextFieldEnabled();
            phoneField.SetTextFieldEnabled();
            //Numeric Entry
            capField.SetNumericKeyboard();
            phoneField.SetNumericKeyboard();

            // Not awaited, so the constructor returns with the fields still empty.
            // InitializeFields fills them later, and only if the request succeeds.
            GetUserProfileInfo();
        }

        public void ShowInReadOnly()
        {
            //Hide pwd
            pwdLayout.IsVisible = false;

            //Editable/Not Editbale
            phoneField.SetTextFieldNotEnabled();
            capField.SetTextFieldNotEnabled();

            // In read-only mode an empty phone row is hidden instead of shown blank, once
            // GetUserProfileInfo has filled the fields.
            readOnly = true;

            //Switch
            gFitSwitch.IsVisible = false;
            saluteSwitch.IsVisible = false;

            //Buttons
            saveButton.IsVisible = false;
            editButton.IsVisible = true;
        }

        private void SetSwtichInitialStatus()
        {
            // Users whose Discr is not "patient" never see either tracking row, whatever is stored
            // in the properties.
            if (App.CurrentUser.Discr != "patient")
            {
                saluteSL.IsVisible = false;
                saluteLine.IsVisible = false;
                gFitSL.IsVisible = false;
                gFitLine.IsVisible = false;
                return;
            }
            // If the key is absent, both the switch and its row stay as the XAML set them.
            if (Application.Current.Properties.ContainsKey("useFitSalute"))
            {
                // The value is stored as the text "true" or "false" by ConnectFitSalute and
                // DisconnectFitSalute. Any other content counts as not granted.
                bool permissionIsGranted = Application.Current.Properties["useFitSalute"].ToString() == "true";

                OnHealthPermissionGranted(permissionIsGranted);
            }
        }

        /// <summary>
        /// Sets the switch, row visibility and label for the current platform only. The other
        /// platform's controls are left untouched.
        /// </summary>
        private void OnHealthPermissionGranted(bool permissionIsGranted)
        {
            if (isIos)
                saluteSwitch.IsToggled = permissionIsGranted;
            else
                gFitSwitch.IsToggled = permissionIsGranted;

            if (isIos)
            {
                saluteSL.IsVisible = true;
                saluteLine.IsVisible = true;
            }
            else
            {
                gFitSL.IsVisible = true;
                gFitLine.IsVisible = true;
            }

            if (permissionIsGranted)
            {
                if (isIos)
                    switchLabel_ios.Text = "Connesso con App Salute";
                else
                    switchLabel_android.Text = "Connesso con Google Fit";
            }
            else
            {
                if (isIos)
                    switchLabel_ios.Text = "Autorizza il tracking delle tue attività per sfruttare appieno le funzionalità di Galtadex";
                else
                    switchLabel_android.Text = "Autorizza il tracking delle tue attività per sfruttare appieno le funzionalità di Galtadex";
            }
        }

        private async void GetUserProfileInfo()
        {
            GetProfileResponse profileResponse = await ApiManager.GetProfile();
            // On failure the fields keep their previous content, which is empty on first load, and
            // only an alert is shown.
            if (profileResponse.IsSuccessful())
                InitializeFields(profileResponse.Data.User);
            else
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
        }

        private void InitializeFields(User user)
        {
            //MAIN
            nameField.SetText(ToTitleCase(user.Firstname), "Nome");
            surnameField.SetText(ToTitleCase(user.Lastname), "Cognome");
            emailField.SetText(user.Email, "Email");
            //LAYOUT DOWN
            passwordField.SetText("", "Nuova password");
            phoneField.SetText(user.Phone, "Telefono");
            capField.SetText(user.PostalCode, "CAP");
            // In read-only mode an empty phone row is hidden. In edit mode it stays visible so a
            // number can be entered.
            if (readOnly)
                phoneField.IsVisible = !string.IsNullOrEmpty(phoneField.GetText());
        }

        private string ToTitleCase(string str)
        {
            // The text is lowered first because ToTitleCase leaves all-uppercase words unchanged.
            // For example, "MARIO" becomes "mario" and then "Mario". str must not be null.
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
        }
        private async void OnEditClick(object sender, EventArgs e)
        {
            EditPersonalDataPage editPage = new EditPersonalDataPage(true, this);
            await Navigation.PushAsync(editPage);
        }

        private async void OnSaveClick(object sender, EventArgs e)
        {
            //Main infos
            String name = nameField.GetText();
            String surname = surnameField.GetText();
            String cap = capField.GetText();
            String phone = phoneField.GetText();
            //Update data request
            UpdateDataRequest updateDataRequest;
            // With an empty password field, the request is built with the overload that takes no
            // password.
            if (passwordField.GetText() != "")
            {
                var pwd = passwordField.GetText();
                updateDataRequest = new UpdateDataRequest(name, surname, pwd, cap, phone);
            }
            else
            {
                updateDataRequest = new UpdateDataRequest(name, surname, cap, phone);
            }
            BaseResponse updatePatientResponse = await ApiManager.UpdateUserData(updateDataRequest);
            if (updatePatientResponse.IsSuccessful())
            {
                await Application.Current.MainPage.DisplayAlert("", "Dati personali aggiornati correttamente", "CHIUDI");
                // Runs only after the server accepted the data and the user closed the alert. A
                // failed update leaves the stored tracking state unchanged.
                SaveConnectionStatusForFitSalute();
                if (prevPage != null) prevPage.RefreshData();
                // Pops the page only on success, so after an error the user stays on the form with
                // their edits.
                await Navigation.PopAsync();
            }
            else
                await Application.Current.MainPage.DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
        }

        [Obsolete]
        async void OpenEditPassword(object sender, EventArgs e)
        {
            PopupEditPassword popup = new PopupEditPassword(passwordField);
            await PopupNavigation.PushAsync(popup);
        }

        private void SaveConnectionStatusForFitSalute()
        {
            //Save new status in bundle
            if (isIos)
            {
                if (!saluteSwitch.IsToggled)                
                    DisconnectFitSalute(); 
                else                
                    ConnectFitSalute();                
            }
            else
            {
                if (!gFitSwitch.IsToggled)                
                    DisconnectFitSalute();                
                else                
                    ConnectFitSalute();                
            }
            // Both helpers assign the in-memory property before their first await. That lets
            // subscribers see the new value even while SavePropertiesAsync may still be running.
            MessagingCenter.Send<App>(Application.Current as App, "UseFitSaluteChangedEvent");
        }
        async void OnSwitchClick(object sender, EventArgs e) {}

        private async void DisconnectFitSalute()
        {
            Application.Current.Properties["useFitSalute"] = "false";
            await Application.Current.SavePropertiesAsync();
        }

        private async void ConnectFitSalute()
        {
            // Turning the switch on writes "true" only if the key already exists. Otherwise
            // nothing is stored and the user just gets an instruction alert for their platform.
            if (Application.Current.Properties.ContainsKey("useFitSalute"))
            {
                Application.Current.Properties["useFitSalute"] = "true";
                await Application.Current.SavePropertiesAsync();
            }
            else
            {
                if (isIos)                
                    await Application.Current.MainPage.DisplayAlert(
                        "",
                        "Consenti all'app Galtadex di leggere, dall'app Salute, i dati relativi alle tue attività per mostrarle all'interno dell'app.",
                        "CHIUDI");
                
                else                
                    await Application.Current.MainPage.DisplayAlert("", "Installa l'app Google Fit e consenti all'app Galtadex di leggere i dati relativi alle tue tue attività per mostrarle all'interno dell'app.", "CHIUDI");
            }
        }

        /// <summary>
        /// The switch state is reapplied at once from the properties, while the fields update only
        /// when the new profile fetch completes.
        /// </summary>
        public void RefreshData()
        {
            GetUserProfileInfo();
            SetSwtichInitialStatus();
        }
    }
}
