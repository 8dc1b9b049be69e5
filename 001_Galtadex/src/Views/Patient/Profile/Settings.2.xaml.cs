/*
 * Hides the account and role-specific settings sections unless the current user is a Patient or a
 * Supporter.
 */
using System;
using Galtadex.Models;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Settings : ContentPage
    {
        public Settings()
        {
            InitializeComponent();

            // App.ProfileResponse must already be loaded before this page is constructed.
            if(App.ProfileResponse.Data.User.Type != ECognitiveState.Patient && App.ProfileResponse.Data.User.Type != ECognitiveState.Supporter)
            {
                onlyPatientAndCaregiver.IsVisible = false;
                accountSL.IsVisible = false;
                accountLine.IsVisible = false;
                onlyPatient.IsVisible = false;
            }
        }
    }
}
