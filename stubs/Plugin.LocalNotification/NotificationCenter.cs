// Stand-in for Plugin.LocalNotification: the phone's notification tray as a list of scheduled requests; the phone taps them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Plugin.LocalNotification
{
    public static class NotificationCenter
    {
        public static INotificationService Current { get; } = new NotificationService();
    }

    public delegate void NotificationTappedEventHandler(NotificationTappedEventArgs e);

    public interface INotificationService
    {
        event NotificationTappedEventHandler NotificationTapped;

        /// <summary>The scheduled and shown requests not yet tapped or cancelled, in the order they were scheduled.</summary>
        IReadOnlyList<NotificationRequest> PendingNotifications { get; }

        void Show(NotificationRequest notificationRequest);

        void Cancel(int notificationId);

        void CancelAll();

        bool IsNotificationPending(int notificationId);

        /// <summary>Called by the platform when the user taps a notification: it leaves the tray and NotificationTapped carries its data.</summary>
        void OnNotificationTapped(int notificationId);
    }

    public class NotificationRequest
    {
        public int NotificationId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string ReturningData { get; set; }

        public DateTime? NotifyTime { get; set; }
    }

    public class NotificationTappedEventArgs : EventArgs
    {
        public string Data { get; internal set; }
    }

    sealed class NotificationService : INotificationService
    {
        readonly List<NotificationRequest> requests = new List<NotificationRequest>();

        public event NotificationTappedEventHandler NotificationTapped;

        public IReadOnlyList<NotificationRequest> PendingNotifications
        {
            get { lock (requests) return requests.ToList(); }
        }

        /// <summary>
        /// Only records the request and ignores NotifyTime, so nothing appears on screen; the
        /// library shows the notification at once, or at NotifyTime when that is set.
        /// </summary>
        public void Show(NotificationRequest notificationRequest)
        {
            lock (requests)
            {
                requests.RemoveAll(r => r.NotificationId == notificationRequest.NotificationId);
                requests.Add(notificationRequest);
            }
        }

        public void Cancel(int notificationId)
        {
            lock (requests) requests.RemoveAll(r => r.NotificationId == notificationId);
        }

        public void CancelAll()
        {
            lock (requests) requests.Clear();
        }

        public bool IsNotificationPending(int notificationId)
        {
            lock (requests) return requests.Any(r => r.NotificationId == notificationId);
        }

        public void OnNotificationTapped(int notificationId)
        {
            NotificationRequest request;
            lock (requests)
            {
                request = requests.First(r => r.NotificationId == notificationId);
                requests.Remove(request);
            }
            NotificationTapped?.Invoke(new NotificationTappedEventArgs { Data = request.ReturningData });
        }
    }
}
