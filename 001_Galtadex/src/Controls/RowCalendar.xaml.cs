/*
 * Shows one calendar event as a tappable row. InitEvent stores the event and fills the title,
 * description, time and icon, and a row tap passes the stored event to onClickAction. InitEvent
 * must run before any tap, or the callback receives null.
 */
using Galtadex.Models.WS;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RowCalendar : ContentView
    {
        private CalendarEvent evtRef;
        /// <summary>
        /// Set by the owner; if left null, taps do nothing.
        /// </summary>
        public Action<CalendarEvent> onClickAction;
        public RowCalendar()
        {
            InitializeComponent();
        }

        public void InitEvent(CalendarEvent evt)
        {
            evtRef = evt;
            titleLabel.Text = evt.Title;
            descLabel.Text = evt.Content;
            // Shows 24-hour hours and minutes only, e.g. 14:05; the date part is dropped.
            timeLabel.Text = evt.Date.ToString("HH:mm");
            // The file name must match an embedded resource, e.g. "drug" loads
            // Galtadex.Assets.images.medicinePill.png.
            img.Source = ImageSource.FromResource($"Galtadex.Assets.images.{GetImageNameForEventType(evt.Type)}.png");
        }

        /// <summary>
        /// Unknown or null types fall back to the same icon as "other".
        /// </summary>
        private string GetImageNameForEventType(string eventType)
        {
            if (eventType == "appointment") return "doctor";
            if (eventType == "drug") return "medicinePill";
            if (eventType == "other") return "calendarVarious";
            return "calendarVarious";
        }

        void OnRowClick(object sender, EventArgs e)
        {
            this.onClickAction?.Invoke(evtRef);
        }
    }
}
