// Stand-in for Android's contacts provider (ContactsContract): the phone's address book, filled by the phone stand-in from a file.
using System.Collections.Generic;
using System.IO;
using Android.Database;

namespace Android.Provider
{
    public sealed class ContactsContract
    {
        static readonly List<string[]> rows = new List<string[]>();

        /// <summary>Fills the address book from a text file: one contact a line, "given name;family name;phone;e-mail".</summary>
        public static void Load(string path)
        {
            lock (rows)
            {
                rows.Clear();
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] fields = line.Split(';');
                    if (fields.Length < 4)
                        continue;
                    // Three rows per contact make ids count 1, 2, 3 in file order; Android's
                    // provider assigns its own.
                    string id = (rows.Count / 3 + 1).ToString();
                    string displayName = (fields[0] + " " + fields[1]).Trim();
                    rows.Add(new[] { id, displayName, CommonDataKinds.StructuredName.ContentItemType, displayName, fields[0], fields[1] });
                    rows.Add(new[] { id, displayName, CommonDataKinds.Phone.ContentItemType, fields[2], null, null });
                    rows.Add(new[] { id, displayName, CommonDataKinds.Email.ContentItemType, fields[3], null, null });
                }
            }
        }

        internal static ICursor Query()
        {
            // Every stored row comes back in these six columns, whatever projection, selection or
            // sort order the caller passed; Android's contacts provider applies them.
            var cursor = new MatrixCursor(new[] { Data.InterfaceConsts.ContactId, Data.InterfaceConsts.DisplayName, Data.InterfaceConsts.Mimetype, "data1", "data2", "data3" });
            lock (rows)
                rows.ForEach(cursor.AddRow);
            return cursor;
        }

        public static class Contacts
        {
            public static readonly Net.Uri ContentUri = Net.Uri.Parse("content://com.android.contacts/contacts");
        }

        public static class Data
        {
            public static readonly Net.Uri ContentUri = Net.Uri.Parse("content://com.android.contacts/data");

            public static class InterfaceConsts
            {
                public const string ContactId = "contact_id";
                public const string DisplayName = "display_name";
                public const string Mimetype = "mimetype";
            }
        }

        public static class CommonDataKinds
        {
            public static class StructuredName
            {
                public const string ContentItemType = "vnd.android.cursor.item/name";
                public const string GivenName = "data2";
                public const string FamilyName = "data3";
            }

            public static class Phone
            {
                public const string ContentItemType = "vnd.android.cursor.item/phone_v2";
                public const string Number = "data1";
            }

            public static class Email
            {
                public const string ContentItemType = "vnd.android.cursor.item/email_v2";
                public const string Address = "data1";
            }
        }
    }
}
