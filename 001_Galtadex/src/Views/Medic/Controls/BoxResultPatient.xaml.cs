/*
 * Shows one patient's name, average drug adherence and average mood over a date range, plus a
 * calendar icon. Init binds the patient and must come first, because the other methods read the
 * bound patient. Each time a "UserChanged" message arrives carrying the same patient Id, the
 * stored patient is swapped and the name is redrawn. The click handlers push the detail, info or
 * calendar pages.
 */
using System;
using System.Threading.Tasks;
using Plugin.InputKit.Shared.Controls;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Galtadex.Extensions;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using SkiaSharp;
using Plugin.InputKit.Shared.Configuration;
using Xamarin.Essentials;

namespace Galtadex.Views.Medic.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoxResultPatient : ContentView
    {
        /// <summary>
        /// Null until Init is called, so RefreshPatient and UpdatePeriod depend on Init having run.
        /// </summary>
        User boundPatient;

        public BoxResultPatient()
        {
            InitializeComponent();
            MessagingCenter.Subscribe<Galtadex.App, User>(this, "UserChanged", (sender, user) =>
            {
                // The null-conditional lets messages that arrive before Init pass without a match.
                if (user.Id == this.boundPatient?.Id)
                {
                    this.boundPatient = user;
                    RefreshPatient();
                }
            });
        }

        public BoxResultPatient Init(User patient, DateTime startDate, DateTime endDate)
        {
            boundPatient = patient;
            RefreshPatient();
            

            // Not awaited, so Init returns before the averages arrive and the labels fill in
            // later.
            UpdatePeriod(startDate, endDate);

            CheckCalendarIconVisibility();

            return this;
        }

        public void RefreshPatient()
        {
            fullNameLabel.Text = boundPatient.FullNameTitlecase;
        }

        /// <summary>
        /// Both averages are requested at once, and each callback sets its label on the main
        /// thread, showing "N.D." for a null average. Example: an adherence of 87.6 shows "88%",
        /// and a mood of 3.46 shows "3.5".
        /// </summary>
        public async Task UpdatePeriod(DateTime startDate, DateTime endDate)
        {
            await Task.WhenAll(
                boundPatient.GetAverageDrugAdherenceInInterval(startDate, endDate, (average) => {
                    Device.BeginInvokeOnMainThread(() => {
                        if (average != null)
                            this.adherenceLabel.Text = average.Value.ToString("0") + "%";
                        else
                            this.adherenceLabel.Text = "N.D.";
                    });
                }),
                boundPatient.GetAverageMoodInInterval(startDate, endDate, (average) => {
                    Device.BeginInvokeOnMainThread(() => {
                        if (average != null)
                            this.moodLabel.Text = average.Value.ToString("0.#");
                        else
                            this.moodLabel.Text = "N.D.";
                    });
                })
            );
        }

        async void OpenDetailBox(object sender, EventArgs e)
        {
            await this.Navigation.PushAsync(new DetailPatientBox(boundPatient));
        }

        async void OnCalendarClick(object sender, EventArgs e)
        {
            // Uses the application's main page navigation rather than this view's own.
            await Application.Current.MainPage.Navigation.PushAsync(new Patient.Calendar());
        }

        async void OnInfoClick(object sender, EventArgs e)
        {
            await this.Navigation.PushAsync(new PatientInfo(boundPatient));
        }

        /// <summary>
        /// Shows the icon if the patient created any of the tagged events. An unsuccessful response
        /// leaves the visibility unchanged.
        /// </summary>
        async void CheckCalendarIconVisibility()
        {
            CalendarEventResponse calendarEvents = await Galtadex.Utils.ApiManager.GetCalendarEvents("all");
            if (calendarEvents.IsSuccessful())
            {
                if (calendarEvents.Data.TaggedEvents.Count > 0)
                {
                    int myId = this.boundPatient.Id;
                    for (int i = 0; i < calendarEvents.Data.TaggedEvents.Count; i++)
                    {
                        if (calendarEvents.Data.TaggedEvents[i].Creator.Id == myId)
                        {
                            this.calendarIcon.IsVisible = true;
                            return;
                        }
                    }
                    this.calendarIcon.IsVisible = false;
                }
                else
                    this.calendarIcon.IsVisible = false;
            }
        }
    }
}
