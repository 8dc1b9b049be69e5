// Stand-in for Android's Android.Net.Uri: a content or web address kept as its text.
namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object
    {
        readonly string uriString;

        Uri(string uriString) => this.uriString = uriString;

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => uriString;
    }
}
