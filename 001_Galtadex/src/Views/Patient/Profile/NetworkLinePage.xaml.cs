/*
 * Builds one row of a patient's network list from a user and the PatientMedic link to them. The
 * row's name text, status dot, icon and description are chosen from the link status, the user's
 * Discr value and GlobalSetting.LangCode. The constructor stores the user and status, applies the
 * status styling and the patient overrides, then calls DrawContent, which reads those stored
 * fields. Tapping the connection request opens a waiting popup that receives this page, the user
 * and the link.
 */
using System;
using Xamarin.Forms;
using Galtadex.Services;
using Galtadex.Models;
using System.Security.Cryptography;
using Rg.Plugins.Popup.Services;
using Galtadex.Views.Popups;
using Galtadex.Views.Patient;

namespace Galtadex.Views.Patient.Profile
{
    public partial class NetworkLinePage : ContentPage
    {
        private User user;
        private string status;
        PatientMedic pM;

        public NetworkLinePage(User _user, PatientMedic medic)
        {
            InitializeComponent();

            user = _user;
            status = medic.Status;

            // Accepted links show only the first name in surnameLabel, while any other status
            // joins the first and last name with a space.
            surnameLabel.Text = status == "accepted" ? user.Firstname : user.Firstname + " " + user.Lastname;
            pM = medic;


            // Only pending and refused get a grey dot and a status text, and refused also disables
            // the whole page so it takes no input. Accepted and unrecognised statuses keep
            // whatever the XAML sets.
            switch (status)
            {
                case "pending":
                    dot.BackgroundColor = Color.FromHex("cfcfcf"); ;
                    statusLabel.Text = "In attesa";
                    break;

                case "refused":
                    dot.BackgroundColor = Color.FromHex("cfcfcf"); ;
                    statusLabel.Text = "Non riuscito";
                    this.IsEnabled = false;
                    break;

                default:
                    break;
            }

            // Patients hide the dot and the status text whatever the status. For accepted
            // patients, DrawContent later replaces this plain name with the title-cased one,
            // because it runs after this block.
            if(user.Discr == "patient")
            {
                nameLabel.Text = user.Firstname + " " + user.Lastname;
                dot.IsVisible = false;
                statusLabel.IsVisible = false;
            }
            
            DrawContent();
        }

        void OnConnectionRequest(object sender, EventArgs e)
        {
            // The waiting popup is wrapped in a PopupDescProvider and pushed on the Rg.Plugins
            // popup stack, and the push is not awaited.
            PopupDescProvider popupP = new PopupDescProvider(new WaitingConnectionPopup(this, user, pM));
            PopupNavigation.PushAsync(popupP);
        }

        void DrawContent()
        {
            // Accepted links get the title-cased name, an icon chosen by Discr, and a description
            // in French when LangCode is "fr" and in Italian otherwise. Other statuses only set
            // the icon and hide the description.
            if(status == "accepted")
            {
                patientModeIcon.IsVisible =  false;

                if (user.Discr == "medic")
                {
                    nameLabel.Text = HandleName(user);
                    // Medic names may wrap to two lines, while patient names keep the line limit
                    // from the XAML.
                    nameLabel.MaxLines = 2;
                    iconImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconUserPink.png");

                    switch(GlobalSetting.LangCode)
                    {
                        case "fr":
                            descLabel.Text = "Tu partages tes données de suivi avec cet utilisateur, tes requêtes de mécénat confidentielle ...";
                            break;

                        default:
                            descLabel.Text = "Condividi i tuoi dati di monitoraggio con questo utente, le tue richieste di sponsorizzazioni riservate ...";
                            break;
                    }

                }

                if (user.Discr == "patient")
                {
                    nameLabel.Text = HandleName(user);
                    iconImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconChatViolet.png");

                    switch (GlobalSetting.LangCode)
                    {
                        case "fr":
                            descLabel.Text = "Échangez des informations dans un espace de discussion sécurisé.";
                            break;

                        default:
                            descLabel.Text = "Scambia informazioni in uno spazio di chat sicuro.";
                            break;
                    }

                }
            }else
            {
                if (user.Discr == "medic")
                {
                    iconImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconUserPink.png");
                    descLabel.IsVisible = false;
                }
                else
                {
                    iconImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconChatViolet.png");
                    descLabel.IsVisible = false;
                }


            }
            
        }

        /// <summary>
        /// Joins the title-cased first and last name, adding the title-cased RelativeMode in
        /// brackets when PropertyMode is set. For example, "ANNA", "bianchi" and "figlia" with
        /// PropertyMode on give "Anna Bianchi (Figlia)".
        /// </summary>
        string HandleName(User _user)
        {
            if (_user.PropertyMode)
            {
                return ToTitleCase(_user.Firstname) + " " + ToTitleCase(_user.Lastname) + " (" + ToTitleCase(_user.RelativeMode) + ")";
            }
            else
            {
                return ToTitleCase(_user.Firstname) + " " + ToTitleCase(_user.Lastname);
            }
        }


        /// <summary>
        /// Lowercases first because TextInfo.ToTitleCase leaves all-capital words unchanged, so
        /// "ROSSI" becomes "Rossi" instead of staying as it is. The input must not be null, since
        /// ToLower is called on it.
        /// </summary>
        string ToTitleCase(string str)
        {
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
        }
    }
}
