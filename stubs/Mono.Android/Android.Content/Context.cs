// Stand-in for Android's Android.Content.Context.
using System;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        static readonly ContentResolver contentResolver = new ContentResolver();

        /// <summary>Raised when an activity is started; this phone has no other app to show it, so the phone stand-in may report it.</summary>
        public static event Action<Intent> ActivityStarted;

        public ContentResolver ContentResolver => contentResolver;

        public void StartActivity(Intent intent) => ActivityStarted?.Invoke(intent);
    }

    /// <summary>Answers queries from the phone's content providers; the contacts provider is the only one here.</summary>
    public class ContentResolver : Java.Lang.Object
    {
        public Database.ICursor Query(Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
            => uri.ToString() == Provider.ContactsContract.Data.ContentUri.ToString() ? Provider.ContactsContract.Query() : null;
    }
}
