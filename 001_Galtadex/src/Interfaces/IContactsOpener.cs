/*
 * Contract for opening the phone's contacts and returning them as a list of ContactSingle items.
 */
using Galtadex.Views.Patient;
using System.Collections.Generic;

namespace Galtadex.Interfaces
{
    public interface IContactsOpener
    {
        void OpenPhoneContacts();
        List<ContactSingle> GetContactsList();
    }
}
