// Stand-in for Android's Android.OS.Bundle: the saved state handed to an activity.
namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }
}
