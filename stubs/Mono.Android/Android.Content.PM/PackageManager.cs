// Stand-in for Android's Android.Content.PM.PackageManager: bound code only names it.
namespace Android.Content.PM
{
    public abstract class PackageManager : Java.Lang.Object
    {
    }
}
