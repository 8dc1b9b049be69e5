using Galtadex.Interfaces;
using Xamarin.Forms;

[assembly: Dependency(typeof(Galtadex.Droid.Implementations.NotificationToken))]
namespace Galtadex.Droid.Implementations
{
    /// <summary>
    /// The push notification code of this device: none, as no push service is set up on this phone.
    /// </summary>
    public class NotificationToken : INotificationToken
    {
        public string GetNotificationCode() => "";
    }
}
