// Stand-in for Android's Android.Graphics.Bitmap: bound code only names it.
namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
    }
}
