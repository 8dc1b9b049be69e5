/*
 * Lets a diary screen choose a time range: either one day from a scrollable strip of date boxes,
 * or a week, month or year from a period selector. The strip's boxes get consecutive dates counted
 * from daysInPast days before now, and tapping a box makes both startDate and endDate that day.
 * The four top labels show one selector at a time, copy its range into startDate and endDate, and
 * call UpdateBlocks. UpdateBlocks records the view name in currentView and invokes
 * callbackUpdateUpdateData with it. Init lets a host restore a range and view, and GetPeriodTxt
 * turns the current view and range into display text.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galtadex.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Diary
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DiaryTopSelector : ContentView
	{
		/// <summary>
		/// Holds the date given to each strip box, in child order; every
		/// InitializeBoxesDaysCalendar call rebuilds it from scratch.
		/// </summary>
		public List<DateTime> daysWithPharma;
		public DateTime selectedDate, startDate, endDate;
		public string currentView;
		/// <summary>
		/// UpdateBlocks invokes this with the view name after each range change; while it is null,
		/// changes are simply not reported.
		/// </summary>
		public Action<string> callbackUpdateUpdateData;
		/// <summary>
		/// Offset of the first strip box from today. OnPrevDaysClick raises it when a box is
		/// prepended, so boxes that already exist keep their dates.
		/// </summary>
		public int daysInPast = 5;
		public DiaryTopSelector()
		{
			this.InitializeComponent ();
			currentView = "day";
			// Strips the time of day so these values compare equal to the boxes' day.Date values.
			startDate = endDate = DateTime.Now.Date;
			
			weekPeriodSelector.Init("week", startDate);
			monthPeriodSelector.Init("month", startDate);
			yearPeriodSelector.Init("year", startDate);

			weekPeriodSelector.callbackClickBack = OnWeekBackClick;
			weekPeriodSelector.callbackClickNext = OnWeekNextClick;
			monthPeriodSelector.callbackClickBack = OnMonthBackClick;
			monthPeriodSelector.callbackClickNext = OnMonthNextClick;
			yearPeriodSelector.callbackClickBack = OnYearBackClick;
			yearPeriodSelector.callbackClickNext = OnYearNextClick;
			
			// Fills the strip, selects day6 and schedules the delayed scroll; the callback fires
			// here only if it is already assigned.
			InitializeBoxesDaysCalendar(true, true);
		}

		public void Init(DateTime startD, DateTime endD, string viewStr)
		{
			currentView = viewStr;
			startDate = startD;
			endDate = endD;
			
			// Anchors the week, month and year selectors on the given start, so switching views
			// afterwards shows the periods that contain it.
			weekPeriodSelector.Init("week", startDate);
			monthPeriodSelector.Init("month", startDate);
			yearPeriodSelector.Init("year", startDate);
			
			if (viewStr == "day")
			{
				// The forced variants keep startD instead of resetting to today. Each one calls
				// UpdateBlocks, so day view notifies the host twice.
				OnDaySelectorClickForced(null, null);
				OnBoxDayCalendarClickForced(null, null);
			} else if (viewStr == "week")
			{
				OnWeekSelectorClick(null, null);
			} else if (viewStr == "month")
			{
				OnMonthSelectorClick(null, null);
			} else if (viewStr == "year")
			{
				OnYearSelectorClick(null, null);
			}
		}

		/// <summary>
		/// Box i gets now minus daysInPast plus i days. For example, with daysInPast 5 and eleven
		/// boxes, box 0 is five days ago, box 5 is today and box 10 is five days ahead. Because the
		/// method is async void, callers cannot await the scroll.
		/// </summary>
		public async void InitializeBoxesDaysCalendar(bool forceTapOnToday, bool scrollToToday)
		{
			// fill array
			int tmpCount = 0;
			daysWithPharma = new List<DateTime>();

			DateTime tmpStart = DateTime.Now.AddDays(-daysInPast);
			tmpCount = 0;
			for (int i = 0; i < daysContainer.Children.Count; i++)
			{
				daysWithPharma.Add(tmpStart.AddDays(tmpCount));
				
			    // Every child must be a BoxDayCalendar; any other child leaves tmp null and the
			    // next line throws.
			    BoxDayCalendar tmp = daysContainer.Children[i] as BoxDayCalendar;
			    tmp.refNum = i;
			    tmp.InitializeBoxDay(tmpStart.AddDays(tmpCount));
			    tmpCount++;
			}
			
			
			if (forceTapOnToday)
			{
				OnBoxDayCalendarClick(null, null);
			}
			
			if (scrollToToday)
			{
				// day6's position is read only after this two-second wait, and the scroll itself
				// is not awaited. Example: with X 500, page width 400 and box width 60, the offset
				// is 500 - 200 + 60 = 360.
				await Task.Delay(2000);
				boxDayScroll.ScrollToAsync(day6.X - (App.Current.MainPage.Width / 2) + day6.Width, 0, false);
			}
		}

		/// <summary>
		/// Finds the box whose date equals startDate and falls back to day6 when that date lies
		/// outside the strip.
		/// </summary>
		private BoxDayCalendar GetBoxDayCalendarFromDate()
		{
			for (int i = 0; i < daysContainer.Children.Count; i++)
			{
				BoxDayCalendar tmp = daysContainer.Children[i] as BoxDayCalendar;
				if (tmp.day.Date == startDate)
				{
					return tmp;
				}
			}

			return day6;
		}
		/// <summary>
		/// Tap handler for the boxes; a null sender, as from the constructor, selects day6.
		/// </summary>
		private void OnBoxDayCalendarClick(object sender, EventArgs e)
		{
			DeselectAllBoxDay();
			BoxDayCalendar tmp;
			if (sender == null)
			{
				tmp = day6;
			} else {
				tmp = (BoxDayCalendar) sender;
			}

			selectedDate = tmp.day.Date;
			tmp.SetSelected(true);

			startDate = endDate = selectedDate;
			UpdateBlocks("day");
		}
		
		/// <summary>
		/// With a null sender, this picks the box that matches startDate, which is how Init
		/// restores a saved day.
		/// </summary>
		private void OnBoxDayCalendarClickForced(object sender, EventArgs e)
		{
			DeselectAllBoxDay();
			BoxDayCalendar tmp;
			if (sender == null)
			{
				tmp = GetBoxDayCalendarFromDate();
			} else {
				tmp = (BoxDayCalendar) sender;
			}

			selectedDate = tmp.day.Date;
			tmp.SetSelected(true);

			startDate = endDate = selectedDate;
			UpdateBlocks("day");
		}
		
		// Utility
		private BoxDayCalendar GetBoxDay(int idx)
		{
			// refNum equals the child index after every rebuild, so this returns the child at idx,
			// or null when idx is out of range.
			for (int i = 0; i < daysContainer.Children.Count; i++)
			{
				BoxDayCalendar tmp = daysContainer.Children[i] as BoxDayCalendar;
				if (tmp.refNum == idx)
				{
					return tmp;
				}
			}

			return null;
		}
		
		private void DeselectAllBoxDay()
		{
			for (int i = 0; i < daysContainer.Children.Count; i++)
			{
				BoxDayCalendar tmp = daysContainer.Children[i] as BoxDayCalendar;
				tmp.SetSelected(false);
			}
		}

		#region Selector
		private void OnDaySelectorClick(object sender, EventArgs e)
		{
			HighlightTopLabel("day");
			dayPeriodSelector.IsVisible = true;
			weekPeriodSelector.IsVisible = false;
			monthPeriodSelector.IsVisible = false;
			yearPeriodSelector.IsVisible = false;
			// Pressing the day label always resets the range to today, whichever box is
			// highlighted.
			startDate = DateTime.Now.Date;
			endDate = DateTime.Now.Date;
			UpdateBlocks("day");
		}
		
		private void OnDaySelectorClickForced(object sender, EventArgs e)
		{
			HighlightTopLabel("day");
			dayPeriodSelector.IsVisible = true;
			weekPeriodSelector.IsVisible = false;
			monthPeriodSelector.IsVisible = false;
			yearPeriodSelector.IsVisible = false;
			UpdateBlocks("day");
		}

		private void OnWeekSelectorClick(object sender, EventArgs e)
		{
			HighlightTopLabel("week");
			dayPeriodSelector.IsVisible = false;
			weekPeriodSelector.IsVisible = true;
			monthPeriodSelector.IsVisible = false;
			yearPeriodSelector.IsVisible = false;
			// The selector keeps its own state, so coming back to week view restores the last week
			// navigated to.
			startDate = weekPeriodSelector.GetStartDate();
			endDate = weekPeriodSelector.GetEndDate();
			UpdateBlocks("week");
		}
		
		public void OnMonthSelectorClick(object sender, EventArgs e)
		{
            HighlightTopLabel("month");
			dayPeriodSelector.IsVisible = false;
			weekPeriodSelector.IsVisible = false;
			monthPeriodSelector.IsVisible = true;
			yearPeriodSelector.IsVisible = false;
			startDate = monthPeriodSelector.GetStartDate();
			endDate = monthPeriodSelector.GetEndDate();
			UpdateBlocks("month");
		}
		
		private void OnYearSelectorClick(object sender, EventArgs e)
		{
            HighlightTopLabel("year");
			dayPeriodSelector.IsVisible = false;
			weekPeriodSelector.IsVisible = false;
			monthPeriodSelector.IsVisible = false;
			yearPeriodSelector.IsVisible = true;
			startDate = yearPeriodSelector.GetStartDate();
			endDate = yearPeriodSelector.GetEndDate();
			UpdateBlocks("year");
		}

		private void HighlightTopLabel(string labelTxt)
		{
			// Whenever the day label is not bold (week, month or year is showing), the strip is
			// reset to day6 without notifying: the caller sets its own period and notifies once.
			if (dayTopLabel.Style == null)
			{
				DeselectAllBoxDay();
				day6.SetSelected(true);
			}
			// Clearing all four styles first leaves at most one label bold. An unknown labelTxt
			// leaves none bold, so the next call resets the strip to day6.
			dayTopLabel.Style = null;
			weekTopLabel.Style = null;
			monthTopLabel.Style = null;
			yearTopLabel.Style = null;
			if (labelTxt == "day")
			{
				dayTopLabel.Style= Application.Current.Resources["KBold"] as Style;
			} else if (labelTxt == "week")
			{
				weekTopLabel.Style= Application.Current.Resources["KBold"] as Style;
			} else if (labelTxt == "month")
			{
				monthTopLabel.Style= Application.Current.Resources["KBold"] as Style;
			} else if (labelTxt == "year")
			{
				yearTopLabel.Style= Application.Current.Resources["KBold"] as Style;
			}
		}
		#endregion
		
		
		#region Box Day Selector
		private void OnPrevDaysClick(object sender, EventArgs e)
		{
			// The prepended box shifts every index and refNum up by one, while daysInPast++ keeps
			// the older boxes' dates unchanged.
			BoxDayCalendar tmp = CreateBoxDayCalendar();
			daysContainer.Children.Insert(0, tmp);
			daysInPast++;
			InitializeBoxesDaysCalendar(false, false);
		}
		
		private void OnNextDaysClick(object sender, EventArgs e)
		{
			BoxDayCalendar tmp = CreateBoxDayCalendar();
			// An appended box extends the strip one day further ahead. Neither this handler nor
			// the prepend handler changes the selection or notifies the host.
			daysContainer.Children.Insert(daysContainer.Children.Count, tmp);
			InitializeBoxesDaysCalendar(false, false);
		}
		
		// Utility
		private BoxDayCalendar CreateBoxDayCalendar()
		{
			BoxDayCalendar boxTmp = new BoxDayCalendar();
			TapGestureRecognizer recTmp = new TapGestureRecognizer();
			// Wires the new box to the same tap handler, so tapping it selects it like any other
			// box.
			recTmp.Tapped += OnBoxDayCalendarClick;
			boxTmp.GestureRecognizers.Add(recTmp);
			return boxTmp;
		}
		#endregion
		
		
		
		#region PeriodSelector Interactions

		private void OnWeekBackClick()
		{
			// Moves the selector by one period and republishes its range; every back and next
			// handler below follows the same pattern.
			weekPeriodSelector.UpdateDate(weekPeriodSelector.currentDate.AddDays(-7));
			startDate = weekPeriodSelector.GetStartDate();
			endDate = weekPeriodSelector.GetEndDate();
			UpdateBlocks("week");
		}
		
		private void OnWeekNextClick()
		{
			weekPeriodSelector.UpdateDate(weekPeriodSelector.currentDate.AddDays(7));
			startDate = weekPeriodSelector.GetStartDate();
			endDate = weekPeriodSelector.GetEndDate();
			UpdateBlocks("week");
		}
		
		private void OnMonthBackClick()
		{
			// AddMonths clamps to the last valid day, so moving one month on from the 31st lands
			// on the last day of a shorter month.
			monthPeriodSelector.UpdateDate(monthPeriodSelector.currentDate.AddMonths(-1));
			startDate = monthPeriodSelector.GetStartDate();
			endDate = monthPeriodSelector.GetEndDate();
			UpdateBlocks("month");
		}
		
		private void OnMonthNextClick()
		{
			monthPeriodSelector.UpdateDate(monthPeriodSelector.currentDate.AddMonths(1));
			startDate = monthPeriodSelector.GetStartDate();
			endDate = monthPeriodSelector.GetEndDate();
			UpdateBlocks("month");
		}
		
		private void OnYearBackClick()
		{
			// AddYears turns February 29 into February 28 in a non-leap year.
			yearPeriodSelector.UpdateDate(yearPeriodSelector.currentDate.AddYears(-1));
			startDate = yearPeriodSelector.GetStartDate();
			endDate = yearPeriodSelector.GetEndDate();
			UpdateBlocks("year");
		}
		
		private void OnYearNextClick()
		{
			yearPeriodSelector.UpdateDate(yearPeriodSelector.currentDate.AddYears(1));
			startDate = yearPeriodSelector.GetStartDate();
			endDate = yearPeriodSelector.GetEndDate();
			UpdateBlocks("year");
		}
		#endregion

		void UpdateBlocks(string viewStr)
		{
			// currentView is set before the callback runs, so a host that calls GetPeriodTxt
			// inside it sees the new view.
			currentView = viewStr;
			callbackUpdateUpdateData?.Invoke(viewStr);
		}

		public string GetPeriodTxt()
		{
			if (currentView == "day")
			{
				// Two-digit day and month and a four-digit year, separated by literal dashes.
				return startDate.ToString("dd-MM-yyyy");
			} else if (currentView == "week")
			{
				return weekPeriodSelector.GetPeriodTxt();
			} else if (currentView == "month")
			{
				return monthPeriodSelector.GetPeriodTxt();
			} else if (currentView == "year")
			{
				return yearPeriodSelector.GetPeriodTxt();
			}

			// An unrecognised currentView gives empty text.
			return "";
		}
	}
}
