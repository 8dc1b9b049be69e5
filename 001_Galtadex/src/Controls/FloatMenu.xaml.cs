/*
 * Drives a floating menu whose visibility is held by menuFloatButton.IsVisible, shown and hidden
 * through XAML event handlers and MessagingCenter messages. The constructor subscribes to a
 * "showHideMenu" toggle, to a request from CreditsAndInfo that drops the "hideMenu" listeners, and
 * to "hideMenu" from nine page or control types that force the menu closed. Menu actions close the
 * menu and either push a page on Navigation or send a message with the current App as sender.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Galtadex.Views.Patient;
using Galtadex.Views.Patient.Profile;
using Galtadex.Views.Patient.Profile.Controls;
using static Xamarin.Forms.Application;

namespace Galtadex.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FloatMenu : ContentView
	{
		public FloatMenu()
		{
			InitializeComponent();

			// Only senders typed as FloatMenu reach this handler, and it flips visibility, so
			// repeated messages alternate between shown and hidden.
			MessagingCenter.Subscribe<FloatMenu>(this, "showHideMenu", (sender) =>
			{
				menuFloatButton.IsVisible = !menuFloatButton.IsVisible;
			});

			// Only the "hideMenu" subscriptions are removed; this subscription and "showHideMenu"
			// stay registered.
			MessagingCenter.Subscribe<CreditsAndInfo>(this, "removeEventListenerFloatMenu", (sender) =>
			{
				RemoveEventListeners();
			});

			AddListenerForCloseMenu();
		}
		/// <summary>
		/// Unsubscribe matches on sender type and message name, so this list must name the same
		/// nine types as AddListenerForCloseMenu, or a type added there keeps its listener.
		/// </summary>
		private void RemoveEventListeners()
		{
			MessagingCenter.Unsubscribe<Home2>(this, "hideMenu");
			MessagingCenter.Unsubscribe<Header>(this, "hideMenu");
			MessagingCenter.Unsubscribe<GridActivity>(this, "hideMenu");
			MessagingCenter.Unsubscribe<LastNewsHomepage>(this, "hideMenu");
			MessagingCenter.Unsubscribe<RowGoalsAchieved>(this, "hideMenu");
			MessagingCenter.Unsubscribe<News>(this, "hideMenu");
			MessagingCenter.Unsubscribe<Goals>(this, "hideMenu");
			MessagingCenter.Unsubscribe<GoalsAchieved>(this, "hideMenu");
			MessagingCenter.Unsubscribe<GoalsFinish>(this, "hideMenu");
		}
		/// <summary>
		/// MessagingCenter delivers a message only to subscribers of the matching sender type, so
		/// each type needs its own subscription. These always set false, so a repeated message
		/// leaves the menu hidden.
		/// </summary>
		private void AddListenerForCloseMenu()
		{
			MessagingCenter.Subscribe<Home2>(this, "hideMenu", (sender) =>
			{
				menuFloatButton.IsVisible = false;
			});
			
			MessagingCenter.Subscribe<Header>(this, "hideMenu", (sender) =>
			{
				menuFloatButton.IsVisible = false;
			});

			MessagingCenter.Subscribe<GridActivity>(this, "hideMenu", (sender) =>
			{
				menuFloatButton.IsVisible = false;
			});

			MessagingCenter.Subscribe<LastNewsHomepage>(this, "hideMenu", (sender) =>
			{
				menuFloatButton.IsVisible = false;
			});

			MessagingCenter.Subscribe<RowGoalsAchieved>(this, "hideMenu", (sender) =>
			{
				menuFloatButton.IsVisible = false;
			});

			MessagingCenter.Subscribe<News>(this, "hideMenu", (sender) =>
			{
				menuFloatButton.IsVisible = false;
			});

			MessagingCenter.Subscribe<Goals>(this, "hideMenu", (sender) =>
			{
				menuFloatButton.IsVisible = false;
			});

			MessagingCenter.Subscribe<GoalsAchieved>(this, "hideMenu", (sender) =>
			{
				menuFloatButton.IsVisible = false;
			});

			MessagingCenter.Subscribe<GoalsFinish>(this, "hideMenu", (sender) =>
			{
				menuFloatButton.IsVisible = false;
			});
		}

		/// <summary>
		/// Toggles rather than forcing false, so calling it while the menu is hidden shows it.
		/// </summary>
		void closeMenu(object sender, EventArgs e)
		{
			menuFloatButton.IsVisible = !menuFloatButton.IsVisible;
		}

		private void openMedicCaregiverInvite(object sender, EventArgs e)
		{
			// PushAsync is not awaited, so visibility flips before navigation completes.
			Navigation.PushAsync(new JoinCaregiverDoctor(false));
			menuFloatButton.IsVisible = !menuFloatButton.IsVisible;
		}
		private void openAdherence(object sender, EventArgs e)
		{
			menuFloatButton.IsVisible = !menuFloatButton.IsVisible;
		}
		private void openMood(object sender, EventArgs e)
		{
			menuFloatButton.IsVisible = !menuFloatButton.IsVisible;
		}
		private void openTargets(object sender, EventArgs e)
		{
			// Only subscribers registered for sender type App receive this.
			MessagingCenter.Send<App>(Current as App, "OpenGoalsPageEvent");
			menuFloatButton.IsVisible = !menuFloatButton.IsVisible;
		}

		private void addGoalInActivity(object sender, EventArgs e)
		{
			menuFloatButton.IsVisible = false;
			MessagingCenter.Send<App>(Current as App, "OpenActivityPageAndGoalPopupEvent");
		}

		private void addGoalInGoals(object sender, EventArgs e)
		{
			menuFloatButton.IsVisible = false;
			MessagingCenter.Send<App>(Current as App, "OpenGoalsPageAndGoalPopupEvent");
		}

		private void addEventInCalendar(object sender, EventArgs e)
		{
			menuFloatButton.IsVisible = false;
			MessagingCenter.Send<App>(Current as App, "OpenAddEventInCalendarEvent");
		}

		/// <summary>
		/// The menu is hidden before the therapy page is pushed and awaited.
		/// </summary>
		private async void addTherapy(object sender, EventArgs e)
		{
			menuFloatButton.IsVisible = false;
			await Navigation.PushAsync(new TherapyMenuChoise());
		}
	}
}
