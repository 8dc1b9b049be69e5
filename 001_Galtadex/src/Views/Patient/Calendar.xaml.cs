/*
 * Shows the current user's calendar events as an agenda for one month at a time, with events
 * grouped under a heading for each day. The constructor styles the calendar view, sets the shown
 * month to today's month and starts a fetch. GetCalendarEvents merges the TaggedEvents and
 * CalendarEvents lists from the response, sorts them by date and caches them in calendarEvents.
 * ShowEventsForCurrentMonth then rebuilds rowsCalendarContainer from that cache for currentMonth
 * and currentYear. The month arrows re-render from the cache without fetching again, while row
 * actions and the NewCalendarEventAddedEvent message (handled only while the page is visible)
 * trigger a fresh fetch.
 */
using Galtadex.Controls;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Calendar : ContentPage
    {
        /// <summary>
        /// Merged, date-sorted event list. It stays null until the first successful fetch, and
        /// rendering is skipped while it is null.
        /// </summary>
        public List<CalendarEvent> calendarEvents = null;

        /// <summary>
        /// Backing value for Date, which defaults to the construction time and is stored as given
        /// by the setter.
        /// </summary>
        private DateTime? _date = DateTime.Now;

        /// <summary>
        /// Date handed to PopupAddEvent as its starting date whenever the create or edit popup is
        /// opened.
        /// </summary>
        private DateTime currentSelDate;

        /// <summary>
        /// The month (1 to 12) and year being displayed. The arrow handlers wrap the month at the
        /// year boundary so it stays in that range.
        /// </summary>
        private int currentMonth;
        private int currentYear;
 
        public DateTime? Date
        {
            get { return _date; }
            set
            {
                _date = value;
            }
        }

        public Calendar()
        {
            InitializeComponent();

            // Any role other than "patient" gets the alternate white and green colour scheme.
            // Patients keep the colours set in XAML.
            if(App.CurrentUser.Discr != "patient") 
            {
                //style for doctor
                calView.BackgroundColor = Color.FromHex("FFFFFF");
                calView.DatesBackgroundColor = Color.FromHex("FFFFFF");
                calView.DatesBackgroundColorOutsideMonth = Color.FromHex("FFFFFF");
                calView.DisabledBackgroundColor = Color.FromHex("FFFFFF");
                calView.SelectedBackgroundColor = Color.FromHex("26AD82");
                calView.SelectedBorderColor = Color.FromHex("26AD82");
                calView.TitleLeftArrowTextColor = Color.FromHex("26AD82");
                calView.TitleRightArrowTextColor = Color.FromHex("26AD82");
                calView.TitleLabelTextColor = Color.FromHex("5865C2");
                calView.DatesTextColor = Color.FromHex("5865C2");

            }

            currentMonth = DateTime.Now.Month;
            currentYear = DateTime.Now.Year;
            UpdateMonthLabel();
            calView.StartDate = DateTime.Now;
            BindingContext = this;
            currentSelDate = DateTime.Now;
            // GetCalendarEvents is async void, so the constructor returns before data arrives. The
            // agenda stays empty until the response is rendered.
            GetCalendarEvents("all");
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Unsubscribing first means repeated appearances leave one handler registered, so each
            // message causes one refetch.
            MessagingCenter.Unsubscribe<App>(this, "NewCalendarEventAddedEvent");
            MessagingCenter.Subscribe<App>(this, "NewCalendarEventAddedEvent", (sender) => {
                GetCalendarEvents("all");
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Dropping the subscription while hidden stops a hidden page from refetching when
            // events change elsewhere.
            MessagingCenter.Unsubscribe<App>(this, "NewCalendarEventAddedEvent");
        }

        /// <summary>
        /// Grouping relies on calendarEvents being sorted by date, so that events on the same day
        /// are adjacent. An event is compared only with the day of the event before it.
        /// </summary>
        private void ShowEventsForCurrentMonth()
        {
            if (calendarEvents == null)
                return;

            // Clears the previous month's rows so that re-rendering after a month change or
            // refetch doesn't stack old groups.
            while (rowsCalendarContainer.Children.Count != 0)
            {
                rowsCalendarContainer.Children.RemoveAt(0);
            }


            // Sentinel far in the past, so the first matching event never equals it and always
            // opens a new day group, which also creates eventsContainer before the else branch
            // uses it.
            DateTime lastDateShowed = DateTime.Now.AddYears(-100);

            StackLayout containerRow = null;
            StackLayout eventsContainer = null;

            foreach (CalendarEvent eve in calendarEvents)
            {
                if (eve.Date.Month == currentMonth)
                {
                    if (eve.Date.Year == currentYear)
                    {
                        //variabile per verificare se è il primo evento da mostrare della giornata, se è il primo lo si mostra con intestazione, altrimenti solo l'evento
                        bool firstDateShowed = true;

                        // Comparing .Date drops the time of day. For example, two events at 09:00
                        // and 15:00 on the same day fall into one group.
                        if (lastDateShowed == eve.Date.Date)
                        {
                            firstDateShowed = false;
                        }
                        else
                        {
                            lastDateShowed = eve.Date.Date;
                        }

                        if (firstDateShowed)
                        {
                            containerRow = new StackLayout();

                            Label dayWeekLabel = new Label();
                            // Builds a heading such as "Lun 3 Mar" for Monday 3 March, from the
                            // Italian weekday and month abbreviations.
                            dayWeekLabel.Text = GetDayWeekToDisplay(eve.Date.DayOfWeek.ToString()) + " " + eve.Date.Day.ToString() + " " + GetMonthToDisplay(eve.Date.Month);
                            dayWeekLabel.Margin = 20;

                            containerRow.Children.Add(dayWeekLabel);

                            eventsContainer = new StackLayout();

                            eventsContainer.Padding = 20;
                            eventsContainer.Spacing = 15;
                            eventsContainer.BackgroundColor = Color.White;

                            RowCalendar2 rowCalendar = new RowCalendar2();
                            rowCalendar.onClickAction = OnRowEventClick;
                            rowCalendar.InitEvent(eve);

                            eventsContainer.Children.Add(rowCalendar);

                            containerRow.Children.Add(eventsContainer);

                            rowsCalendarContainer.Children.Add(containerRow);
                        }
                        else
                        {
                            // Same-day events after the first go into the open eventsContainer,
                            // each preceded by a 1-unit grey line.
                            StackLayout separator = new StackLayout();
                            separator.Margin = 0;
                            separator.HeightRequest = 1;
                            separator.BackgroundColor = Color.FromHex("828282");
                            separator.HorizontalOptions = LayoutOptions.FillAndExpand;

                            eventsContainer.Children.Add(separator);

                            RowCalendar2 rowCalendar = new RowCalendar2();
                            rowCalendar.onClickAction = OnRowEventClick;
                            rowCalendar.InitEvent(eve);

                            eventsContainer.Children.Add(rowCalendar);
                        }
                    }
                }
            }
        }

        private async void OnRowEventClick(CalendarEvent evt)
        {
            // Only the creator of an event gets the edit/complete/delete sheet; taps on other
            // events are ignored.
            if (evt.Creator.Id != App.CurrentUser.Id)
                return;

            // The returned string is the tapped button's text, so the branches below compare
            // against those exact labels.
            string option = await DisplayActionSheet(evt.Title, "Annulla", null, "Modifica", "Completa", "Elimina");

            if (option != "Annulla")
            {
                if (option == "Elimina")
                {
                    var response = await ApiManager.DeleteCalendarEvent(evt.Id);

                    if (response.IsSuccessful())
                    {
                        //re-init page
                        GetCalendarEvents("all");
                        // Broadcasts the deletion to every page subscribed to
                        // NewCalendarEventAddedEvent while it is visible.
                        MessagingCenter.Send(Application.Current as App, "NewCalendarEventAddedEvent");
                    }
                    else
                    {
                        await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
                    }

                }else if (option == "Modifica")
                {
                    await PopupNavigation.PushAsync(new Patient.Popup.PopupAddEvent(currentSelDate, false, evt));
                }
                else if (option == "Completa")
                {
                    // Completing refreshes only this page. Unlike deletion, it sends no
                    // NewCalendarEventAddedEvent message.
                    var response = await ApiManager.CompleteCalendarEvent(evt.Id);

                    if (response.IsSuccessful())
                        GetCalendarEvents("all");
                    else
                        await DisplayAlert("Errore", "Si è verificato un errore, riprovare a breve", "CHIUDI");
                }

            }
        }

        private async void GetCalendarEvents(string eventType)
        {
            // The loading popup covers only the request itself and is hidden before the result is
            // checked, so it is dismissed on failure as well.
            await App.ShowLoadingPopup();
            CalendarEventResponse response = await ApiManager.GetCalendarEvents(eventType);
            await App.HideLoadingPopup();

            if (response.IsSuccessful())
            {
                // The tagged events come first, then any CalendarEvents whose Id isn't already
                // tagged. For example, tagged ids {1,3} and calendar ids {2,3} give {1,3,2}, which
                // is then reordered by Date.
                calendarEvents = response.Data.TaggedEvents;

                // Aggiungi gli eventi di CalendarEvents che non sono contenuti in TaggedEvents
                calendarEvents.AddRange(response.Data.CalendarEvents.Where(ev => !response.Data.TaggedEvents.Any(tag => tag.Id == ev.Id)));
                
                // Riordina lista
                calendarEvents = calendarEvents.OrderBy(o => o.Date).ToList();

                ShowEventsForCurrentMonth();
            }
            else
            {
                await DisplayAlert("Errore", "Si è verificato un errore nel recuperare gli eventi del calendario, riprovare a breve", "CHIUDI");
            }
        }

        private async void OnCreateEventButtonClick(object sender, EventArgs e)
        {
            await PopupNavigation.PushAsync(new Patient.Popup.PopupAddEvent(currentSelDate, false, null));
        }

        private void OnBackButtonClick(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        public async void OpenCreateEventPopupFromMenu(bool useWhiteBackground = false)
        {
            await PopupNavigation.PushAsync(new Patient.Popup.PopupAddEvent(currentSelDate, useWhiteBackground, null));
        }

        /// <summary>
        /// Moving back from January sets the month to 0, which wraps to December of the previous
        /// year. For example, 1/2024 becomes 12/2023.
        /// </summary>
        private void OnPrevMonthArrowClick(object sender, EventArgs e)
        {
            currentMonth--;

            if(currentMonth == 0)
            {
                currentMonth = 12;
                currentYear--;
            }

            ShowEventsForCurrentMonth();
            UpdateMonthLabel();
        }

        /// <summary>
        /// Moving forward from December sets the month to 13, which wraps to January of the next
        /// year.
        /// </summary>
        private void OnNextMonthArrowClick(object sender, EventArgs e)
        {
            currentMonth++;

            if (currentMonth == 13)
            {
                currentMonth = 1;
                currentYear++;
            }

            ShowEventsForCurrentMonth();
            UpdateMonthLabel();
        }

        private void UpdateMonthLabel()
        {
            monthLabel.Text = GetMonth(currentMonth) + " " + currentYear.ToString();
        }

        /// <summary>
        /// Full Italian month name for the header label. Any value outside 1 to 12 gives an empty
        /// string.
        /// </summary>
        private string GetMonth(int month)
        {
            if (month == 1) return "Gennaio";

            if (month == 2) return "Febbraio";

            if (month == 3) return "Marzo";

            if (month == 4) return "Aprile";

            if (month == 5) return "Maggio";

            if (month == 6) return "Giugno";

            if (month == 7) return "Luglio";

            if (month == 8) return "Agosto";

            if (month == 9) return "Settembre";

            if (month == 10) return "Ottobre";

            if (month == 11) return "Novembre";

            if (month == 12) return "Dicembre";

            return "";
        }

        /// <summary>
        /// Expects the English DayOfWeek enum names produced by ToString(). Any other text maps to
        /// an empty string.
        /// </summary>
        private string GetDayWeekToDisplay(string dayWeek)
        {
            if (dayWeek == "Monday") return "Lun";
            if (dayWeek == "Tuesday") return "Mar";
            if (dayWeek == "Wednesday") return "Mer";
            if (dayWeek == "Thursday") return "Gio";
            if (dayWeek == "Friday") return "Ven";
            if (dayWeek == "Saturday") return "Sab";
            if (dayWeek == "Sunday") return "Dom";

            return "";
        }

        /// <summary>
        /// Three-letter Italian month abbreviation used in the day headings. It returns an empty
        /// string outside 1 to 12.
        /// </summary>
        private string GetMonthToDisplay(int month)
        {
            if (month == 1) return "Gen";

            if (month == 2) return "Feb";

            if (month == 3) return "Mar";

            if (month == 4) return "Apr";

            if (month == 5) return "Mag";

            if (month == 6) return "Giu";

            if (month == 7) return "Lug";

            if (month == 8) return "Ago";

            if (month == 9) return "Set";

            if (month == 10) return "Ott";

            if (month == 11) return "Nov";

            if (month == 12) return "Dic";

            return "";
        }
    }
}
