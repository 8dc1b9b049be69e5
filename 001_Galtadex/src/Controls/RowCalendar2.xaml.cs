/*
 * Shows one calendar event as a row with its title, content and hour, and passes that event to a
 * callback when the row is tapped; InitEvent must run first, since the tap sends the stored event.
 */
using Galtadex.Models;
using Galtadex.Models.WS;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RowCalendar2 : ContentView
    {
        /// <summary>
        /// Set only by InitEvent, so it stays null until then.
        /// </summary>
        CalendarEvent evtRef;

        public Action<CalendarEvent> onClickAction;

        public RowCalendar2()
        {
            InitializeComponent();
        }

        public void InitEvent(CalendarEvent evt)
        {
            evtRef = evt;

            String title = evt.Title;
            List<User> users = evt.TaggedUsers;
            // The creator's name is added only when someone other than the current user created
            // the event.
            if (App.CurrentUser.Id != evt.Creator.Id){
                title += $" con {evt.Creator.Firstname} {evt.Creator.Lastname}";
            }
            // Drops the current user from the tagged list, so tagged users A, B and the current
            // user add " con A, B".
            users = evt.TaggedUsers.Where(user => user.Id != App.CurrentUser?.Id).ToList();
            if(users.Count > 0)
            {
                title += " con ";
                title += string.Join(", ", users.Select(user => $"{user.Firstname} {user.Lastname}"));
            }
            titleLabel.Text = title;
            descLabel.Text = evt.Content;

            // "HH:mm" gives 24-hour time, such as 14:05.
            timeLabel.Text = evt.Date.ToString("HH:mm");
        }

        void OnRowClick(System.Object sender, System.EventArgs e)
        {
            // Does nothing when no callback is set.
            onClickAction?.Invoke(evtRef);
        }
    }
}
