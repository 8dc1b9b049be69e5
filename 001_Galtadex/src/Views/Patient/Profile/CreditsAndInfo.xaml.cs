/*
 * Page that shows the app version and build from VersionTracking, opens external web pages through
 * Launcher, and logs the user out.
 */
using System;
using Galtadex.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
    /// <summary>
    /// The settings of medics and caregivers: credits, version, terms and privacy, logout.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreditsAndInfo : ContentPage
    {
        public CreditsAndInfo()
        {
            InitializeComponent();
            // Example: version 2.1 with build 45 appears after the label prefix as "2.1 (45)".
            versionLabel.Text = "Versione: " + VersionTracking.CurrentVersion + " (" + VersionTracking.CurrentBuild + ")";
        }

        void OpenGaltadexWebsite(object sender, EventArgs e)
        {
            Launcher.OpenAsync(new Uri("https://www.patient-companion.example/"));
        }

        void OpenPrivacy(object sender, EventArgs e)
        {
            Launcher.OpenAsync(new Uri("https://www.patient-companion.example/privacy-policy.php"));
        }

        void OpenTermsAndCondClick(object sender, EventArgs e)
        {
            Launcher.OpenAsync(new Uri("https://www.patient-companion.example/termini-e-condizioni/"));
        }

        void DoLogout(object sender, EventArgs e)
        {
            // Logout order: both MessagingCenter messages go out while the saved session still
            // exists. Only then is stored app data deleted and the app sent back to login.
            MessagingCenter.Send(this, "removeEventListenerFloatMenu");
            MessagingCenter.Send((App)Application.Current, "LogoutAction");
            AppDataUtils.DeleteAppData();
            App.ReturnToLogin();
        }
    }
}
