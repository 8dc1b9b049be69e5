/*
 * Shows a page whose list is bound to six empty strings each time the page appears, and pushes a
 * new ListMedicine page onto the navigation stack when its handler runs.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListPathology : ContentPage
    {
        /// <summary>
        /// Six empty strings give the list six rows with no text.
        /// </summary>
        List<string> ItemTmp = new List<string> {"", "", "", "", "", "" };

        public ListPathology()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance and rebinds the same list instance each time.
            MyList.ItemsSource = ItemTmp;
        }

        async void OpenListMedicine(System.Object sender, System.EventArgs e)
        {
            // Each call pushes a fresh ListMedicine page.
            await Navigation.PushAsync(new ListMedicine());
        }
    }
}
