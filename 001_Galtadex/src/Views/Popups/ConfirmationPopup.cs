using System.Threading.Tasks;
using Xamarin.Forms;

namespace Galtadex.Views.Popups
{
    public static class ConfirmationPopup
    {
        /// <summary>
        /// Asks a yes/no question over the current page; true when the user picks accept.
        /// </summary>
        public static Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
        }
    }
}
