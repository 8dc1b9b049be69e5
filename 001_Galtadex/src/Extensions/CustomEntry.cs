using Xamarin.Forms;

namespace Galtadex.Extensions
{
    /// <summary>
    /// Adds nothing to Entry, but as its own type it can be targeted separately.
    /// </summary>
    public class CustomEntry : Entry
    {
    }
}
