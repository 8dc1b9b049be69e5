/*
 * Editor subclass that adds nothing beyond the Xamarin.Forms Editor itself.
 */
using Xamarin.Forms;

namespace Galtadex
{
    public class CustomEditor : Editor
    {
        public CustomEditor()
        {
        }
    }
}
