/*
 * Maps a calendar reply whose data holds two event lists, calendar_events and tagged_events, both
 * of the same CalendarEvent shape; each event carries its creator and its tagged users as full
 * User objects, and Type and Content stay free strings.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Galtadex.Models.WS
{
    public class CalendarEventResponse : BaseResponse<CalendarEventsData>
    {
    }

    public class CalendarEventsData
    {
        [JsonProperty("calendar_events")]
        public List<CalendarEvent> CalendarEvents { get; set; }

        [JsonProperty("tagged_events")]
        public List<CalendarEvent> TaggedEvents { get; set; }
    }

    public class CalendarEvent
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("content")]
        public string Content { get; set; }

        [JsonProperty("date")]
        public DateTime Date { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("creator")]
        public User Creator { get; set; }

        [JsonProperty("tagged_users")]
        public List<User> TaggedUsers { get; set; }
    }
}
