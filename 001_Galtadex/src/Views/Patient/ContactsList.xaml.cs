/*
 * Shows the device's contacts, fetched through a platform-specific IContactsOpener service. When a
 * contact is tapped, its given name, family name, phone and email are stored in the app's
 * persistent properties, and the page returns to the one beneath it.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Interfaces;
using System.Collections.ObjectModel;

namespace Galtadex.Views.Patient
{
    public class ContactSingle
    {
        public string DisplayName { get; set; }
        public string GivenName { get; set; }
        public string FamilyName { get; set; }

        public string PhoneNumber { get; set; }
        public string Email { get; set; }
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactsList : ContentPage
    {
        ObservableCollection<ContactSingle> people = new ObservableCollection<ContactSingle>();
        public ObservableCollection<ContactSingle> People { get { return people; } }

        public ContactsList()
        {
            InitializeComponent();

            // The service is resolved through DependencyService, so the running platform must
            // register an IContactsOpener implementation.
            PeopleView.ItemsSource = DependencyService.Get<IContactsOpener>().GetContactsList();
        }

        private void OnRowClick(object sender, EventArgs e)
        {
            
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            ContactSingle m = e.Item as ContactSingle;

            // These four keys hold the chosen contact after this page is gone.
            Application.Current.Properties["InfoTakenFromContact_name"] = m.GivenName;
            Application.Current.Properties["InfoTakenFromContact_surname"] = m.FamilyName;
            Application.Current.Properties["InfoTakenFromContact_phone"] = m.PhoneNumber;
            Application.Current.Properties["InfoTakenFromContact_email"] = m.Email;

            // Saves the property dictionary before the page is popped.
            await Application.Current.SavePropertiesAsync();

            // Returns to the page that pushed this list.
            Navigation.PopAsync();
        }
    }
}
