// Stand-in for Android's Android.Content.Intent: bound code only names it; there is no Java VM here.
namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
    }
}
