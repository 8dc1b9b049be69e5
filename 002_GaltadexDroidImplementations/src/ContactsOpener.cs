/*
 * Android implementation of IContactsOpener, registered with the Xamarin.Forms DependencyService.
 * One method launches the contacts app. The other reads every row of the contacts data table and
 * merges rows that share a contact id into one ContactSingle.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Provider;
using Galtadex.Interfaces;
using Galtadex.Views.Patient;
using Xamarin.Forms;

[assembly: Dependency(typeof(Galtadex.Droid.Implementations.ContactsOpener))]
namespace Galtadex.Droid.Implementations
{
    /// <summary>
    /// The phone's contacts: the contacts app is opened, and the list is read from the contacts provider.
    /// </summary>
    public class ContactsOpener : IContactsOpener
    {
        public void OpenPhoneContacts()
        {
            // The legacy Forms.Context serves as the activity that starts the view intent.
            Forms.Context.StartActivity(new Intent(Intent.ActionView, ContactsContract.Contacts.ContentUri));
        }

        public List<ContactSingle> GetContactsList()
        {
            var contacts = new Dictionary<string, ContactSingle>();
            // No projection, filter or sort is given, so all columns of all data rows come back,
            // one row per name, phone, email or other item.
            ICursor cursor = Forms.Context.ContentResolver.Query(ContactsContract.Data.ContentUri, null, null, null, null);
            while (cursor != null && cursor.MoveToNext())
            {
                string id = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Data.InterfaceConsts.ContactId));
                // The first row seen for an id creates the entry and fixes its display name. Later
                // rows with the same id only fill in fields.
                if (!contacts.TryGetValue(id, out ContactSingle contact))
                    contacts[id] = contact = new ContactSingle { DisplayName = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Data.InterfaceConsts.DisplayName)) };
                switch (cursor.GetString(cursor.GetColumnIndex(ContactsContract.Data.InterfaceConsts.Mimetype)))
                {
                    case ContactsContract.CommonDataKinds.StructuredName.ContentItemType:
                        contact.GivenName = cursor.GetString(cursor.GetColumnIndex(ContactsContract.CommonDataKinds.StructuredName.GivenName));
                        contact.FamilyName = cursor.GetString(cursor.GetColumnIndex(ContactsContract.CommonDataKinds.StructuredName.FamilyName));
                        break;
                    case ContactsContract.CommonDataKinds.Phone.ContentItemType:
                        // A contact with several phones or emails keeps whichever row comes last.
                        contact.PhoneNumber = cursor.GetString(cursor.GetColumnIndex(ContactsContract.CommonDataKinds.Phone.Number));
                        break;
                    case ContactsContract.CommonDataKinds.Email.ContentItemType:
                        contact.Email = cursor.GetString(cursor.GetColumnIndex(ContactsContract.CommonDataKinds.Email.Address));
                        break;
                }
            }
            // A null cursor skips the loop and yields an empty list.
            cursor?.Close();
            return new List<ContactSingle>(contacts.Values);
        }
    }
}
