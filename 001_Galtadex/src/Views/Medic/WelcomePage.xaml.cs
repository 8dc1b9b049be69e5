/*
 * Greets the signed-in user on a page that shows either the medic or the caregiver section, based
 * on the current user's Discr value, and builds the greeting label from the surname plus a title
 * chosen by gender. Close pops the page off the navigation stack, and GetUserProfileInfo can
 * rebuild the label from the profile API response.
 */
using System;
using Galtadex.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomePage : ContentPage
    {
        public WelcomePage()
        {
            InitializeComponent();

            // If Discr matches neither value, neither section is made visible and the label is not
            // set.
            if (App.CurrentUser.Discr == "medic")
            {
                medic.IsVisible = true;
                UpdateNameLabel(App.CurrentUser.Lastname, App.CurrentUser.Gender);
            }
            else if (App.CurrentUser.Discr == "caregiver")
            {
                caregiver.IsVisible = true;
                // An empty gender matches no title, so caregivers are greeted by surname alone.
                UpdateNameLabel(App.CurrentUser.Lastname, "");
            }
        }

        async void Close(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        public void UpdateNameLabel(string surname, string gender)
        {
            // For example, ("Surname", "f") gives "Piacere di conoscerti Dott.ssa Surname,", while
            // any gender other than "f" or "m" keeps the bare surname.
            string genderPrefix = surname;
            if (gender == "f")
            {
                genderPrefix = "Dott.ssa " + surname;
            }
            else if (gender == "m")
            {
                genderPrefix = "Dott. " + surname;
            }
            nameLabel.Text = "Piacere di conoscerti " + genderPrefix + ",";
        }

        async void GetUserProfileInfo()
        {
            var response = await Utils.ApiManager.GetProfileMedicCaregiver();

            // If the request fails, the label keeps its current text.
            if (response.IsSuccessful())
            {
                UpdateNameLabel(response.Data.User.Lastname, response.Data.User.Gender);
            }
        }
    }
}
