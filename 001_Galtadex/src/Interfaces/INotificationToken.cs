/*
 * Contract for fetching a notification code as a plain string.
 */
namespace Galtadex.Interfaces
{
    public interface INotificationToken
    {
      string GetNotificationCode();
    }
}
