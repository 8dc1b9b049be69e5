/*
 * Popup page that shows any given view inside a rounded Frame with a margin, centred vertically.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Galtadex.Views.Popups
{
    public class PopupDescProvider : PopupPage
    {
        public PopupDescProvider(View content)
        {
            Content = new Frame { Content = content, CornerRadius = 15, Margin = new Thickness(20), VerticalOptions = LayoutOptions.CenterAndExpand };
        }
    }
}
