/*
 * Shows a signup page whose list, on each appearance, is bound to six empty strings, and whose
 * handler pushes the invite quiz page onto the navigation stack.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListMedicine : ContentPage
    {
        /// <summary>
        /// Six empty entries give the list six rows with no text.
        /// </summary>
        private List<string> ItemTmp = new List<string> { "", "", "", "", "", "" };

        public ListMedicine()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The same list instance is reassigned each time the page appears.
            this.MyList.ItemsSource = this.ItemTmp;
        }

        async void OpenSignupInviteComplete(Object sender, EventArgs e)
        {
            await Navigation.PushAsync(new QuizInvitePage());
        }
    }
}
