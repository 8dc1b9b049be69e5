/*
 * Signup step page whose button handlers move through the navigation stack: two push a next page
 * onto it, one pops back to the page beneath.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Views.Patient;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuizInvitePage : ContentPage
    {
        public QuizInvitePage()
        {
            InitializeComponent();
        }

        async void OpenCompileQuizButtonClick(object sender, EventArgs e)
        {
            // Pushes the quiz rather than replacing this page, so going back from the quiz returns
            // here.
            await Navigation.PushAsync(new MainQuiz(true));
        }

        async void OpenSkipButtonClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SignupInviteComplete());
        }

        async void OnBackClicked(object sender, EventArgs e)
        {
            // Removes this page, showing whichever page pushed it.
            await Navigation.PopAsync();
        }
    }
}
