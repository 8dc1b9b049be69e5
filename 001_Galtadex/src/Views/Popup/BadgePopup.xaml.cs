/*
 * Shows a popup for an earned badge with its title, description and an icon chosen by badge type,
 * and closes on request. It also has a method that shows a local notification naming the medal
 * after a short random wait.
 */
using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.LocalNotification;

namespace Galtadex.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BadgePopup : PopupPage
    {
        public BadgePopup(string title, string description, string badgeType)
        {
            InitializeComponent();
            titleTxt.Text = title;
            descrTxt.Text = description;
            // The resource name is built as "Galtadex.Assets.images.<icon>.png". Every name that
            // GetImageForType returns needs a matching embedded PNG, or no image is shown.
            img.Source = ImageSource.FromResource("Galtadex.Assets.images." + GetImageForType(badgeType) + ".png");
        }

        /// <summary>
        /// Unknown and null types fall to the default and get the same icon as "spont".
        /// </summary>
        private string GetImageForType(string badgeType)
        {
            switch(badgeType)
            {
                case "activity": return "iconBadgeActivity";
                case "adherence": return "iconBadgeAdherence";
                case "app": return "iconBadgeViolet";
                case "spont": return "iconBadgePersonal";
                case "mood": return "iconBadgeMood";
                default: return "iconBadgePersonal";
            }
        }
        void ClosePopup(object sender, EventArgs e)
        {
            Navigation.PopPopupAsync();
        }
        private async void CreateNotificationForBadge(string medalName)
        {
            Random rnd = new Random();
            // Random.Next excludes its upper bound, so the wait is 125 to 1999 ms.
            int delay = rnd.Next(125, 2000);
            await Task.Delay(delay);
            // The id is 154 plus the wait, from 279 to 2153; a 500 ms wait gives id 654. Two
            // notifications with the same wait get the same id.
            var notification = new NotificationRequest
            {
                NotificationId = 154 + delay,
                Title = "Galtadex",
                Description ="Complimenti! Hai ottenuto la medaglia \""+medalName+"\"",
                ReturningData = "goal",
                NotifyTime = DateTime.Now
            };
            NotificationCenter.Current.Show(notification);
        }


    }
}
