/*
 * Builds a row for a linked medic from the User and the PatientMedic link. It shows the
 * title-cased full name, a pink user icon when Discr is "medic", and a grey dot with a status text
 * while the link is pending. Tapping the row opens PatientConnectionHandler for that link, but
 * only while arrowImg is visible.
 */
using System;
using Xamarin.Forms;
using Galtadex.Services;
using Galtadex.Models;
using System.Security.Cryptography;
using Galtadex.Views.Patient;
using Galtadex.Views.Medic;

namespace Galtadex.Views.Patient.Profile
{
    public partial class NetworkLinePageMedic : ContentView
    {
        string status;
        User medic;
        PatientMedic patientM;
        string completeName;

        public NetworkLinePageMedic(User _medic, PatientMedic _patientM)
        {
            InitializeComponent();
            medic = _medic;
            patientM = _patientM;
            status = patientM.Status;
            completeName = ToTitleCase(medic.Firstname) + " " + ToTitleCase(medic.Lastname);

            nameLabel.Text = completeName;

            if(medic.Discr == "medic")
            {
                iconImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconUserPink.png");
            }

            if (status == "pending")
            {
                dot.BackgroundColor = Color.FromHex("cfcfcf"); ;
                statusLabel.Text = "In attesa";
            }         
        }

        /// <summary>
        /// The visibility of arrowImg gates navigation, so a row with its arrow hidden ignores
        /// taps.
        /// </summary>
        async void OnLineTap(object sender, EventArgs e)
        {
            if (arrowImg.IsVisible)
            {
                await Navigation.PushAsync(new PatientConnectionHandler(patientM));
            }
        }

        /// <summary>
        /// Greys the name and swaps the icon to a grey user icon for medics, or to a grey chat icon
        /// for any other Discr.
        /// </summary>
        void SetGray()
        {
            nameLabel.TextColor = Color.FromHex("b7b7b7");

            if (medic.Discr == "medic")
            {
                iconImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconUserGray.png");
            }else
            {
                iconImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconChatGray.png");
            }
            
        }

        /// <summary>
        /// Uses the same lowercase-then-title-case step as NetworkLinePage, so all-capital names
        /// are normalised the same way.
        /// </summary>
        string ToTitleCase(string str)
        {
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
        }
    }
}
