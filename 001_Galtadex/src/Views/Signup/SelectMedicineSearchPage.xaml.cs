/*
 * Lets the user search drugs by typed text and pick one, handing the choice back through a
 * callback. Typing more than two non-blank characters queries the API. Results are de-duplicated
 * by name, recorded in App.DrugsList keyed by name, and shown in a list sized at 20 units per row.
 * Tapping a row finds the drug by the id in its ClassId, passes it to callbackClick and pops the
 * page.
 */
using Galtadex.Models;
using Galtadex.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectMedicineSearchPage : ContentPage
    {
        /// <summary>
        /// Receives the chosen drug; when null, a tap only closes the page.
        /// </summary>
        public Action<Drug> callbackClick;
        public Extensions.ObservableCollectionFast<Models.Drug> DrugsList = new Extensions.ObservableCollectionFast<Models.Drug>();

        public SelectMedicineSearchPage()
        {
            InitializeComponent();
            ListViewDrugs.ItemsSource = DrugsList;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            SearchEntry.Focus();
        }
        void OnUserSearchTextChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(SearchEntry.Text))
            {
                if (SearchEntry.Text.Length > 2)
                {

                    SearchUserByUserName(SearchEntry.Text);
                }
            }
            else
            {
                // Whitespace-only text such as "  " keeps the previous results; only fully empty
                // text clears the list and collapses it.
                if (SearchEntry.Text == "")
                {
                    DrugsList.Reset(new List<Drug>());
                    ListViewDrugs.HeightRequest = 0;
                }
            }
        }
        public async Task SearchUserByUserName(string userToSearch)
        {
            var result = await ApiManager.GetDrugs(userToSearch);
            // Drops a reply if the entry changed while awaiting, so a slow answer for "asp" cannot
            // overwrite results for "aspi".
            if (userToSearch != SearchEntry.Text)
            {
                return;
            }
            if (result.IsSuccessful())
            {
                var n = new List<string>();
                var users = new List<Models.Drug>();
                foreach (var user in result.Data.Drugs)
                {
                    var name = user.Name;

                    // Keeps the first drug per name: two "Ibuprofen" entries with ids 4 and 9 show
                    // only id 4, and App.DrugsList maps that name to 4.
                    if (!n.Contains(name))
                    {
                        App.DrugsList[name] = user.Id;
                        n.Add(name);
                        users.Add(user);
                    }

                }
                ListViewDrugs.HeightRequest = 20 * users.Count();
                DrugsList.Reset(users);
            }
        }
        void OnUserRowClick(object sender, EventArgs e)
        {
            StackLayout row = sender as StackLayout;
            // ClassId must hold the row's integer drug id; int.Parse throws otherwise.
            int userId = int.Parse(row.ClassId);
            var selectedRow = DrugsList.Where(u => u.Id == userId).First();
            if (selectedRow == null)
            {
                return;
            }
            callbackClick?.Invoke(selectedRow);
            Navigation.PopAsync();
        }
    }
}
