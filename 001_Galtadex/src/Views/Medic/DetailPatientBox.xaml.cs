/*
 * Shows a patient's mood and adherence summary to a medic, driven by a top date selector. Whenever
 * the selector reports a view, both blocks are re-initialised with its start and end dates, the
 * view string and the patient's creation date and id. An app-wide "UserChanged" message with the
 * same id replaces the bound patient and refreshes only the header. Tap handlers push detail pages
 * for the selector's current range.
 */
using Galtadex.Models;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;
using Galtadex.Services;


namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailPatientBox : ContentPage
    {
        User boundPatient;

        public DetailPatientBox(User patient)
        {
            InitializeComponent();

            boundPatient = patient;

            // The callback is set before the first UpdateBlocks call so that later selector
            // changes reach the blocks; the direct call fills them once for the initial view.
            topSelector.callbackUpdateUpdateData = UpdateBlocks;

            UpdateBlocks(topSelector.currentView);
            Refresh();

            
            // Messages for other user ids are ignored; a match updates the header but does not
            // re-run UpdateBlocks.
            MessagingCenter.Subscribe<App, User>(this, "UserChanged", (sender, user) =>
            {
                // Aggiorna il paziente
                if (user.Id == boundPatient.Id)
                {
                    boundPatient = user;
                    Refresh();
                }
            });
        }

        public void Refresh()
        {
            topHeader.Text = ToTitleCase(boundPatient.Firstname) + " " + ToTitleCase(boundPatient.Lastname);
        }

        private void UpdateBlocks(string viewStr)
        {
            moodBlock.Init(topSelector.startDate, topSelector.endDate, viewStr, boundPatient.CreatedAt, boundPatient.Id);
            adherenceBlock.Init(topSelector.startDate, topSelector.endDate, viewStr, boundPatient.CreatedAt, boundPatient.Id);
        }

        async void OpenDetailAdherence(System.Object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Patient.Diary.DetailAdherence(topSelector.startDate, topSelector.endDate, topSelector.currentView, boundPatient.CreatedAt, boundPatient.Id));
        }
        async void OpenDetailActivity(System.Object sender, EventArgs e)
        {
            // Unlike the mood and adherence pages, this one gets only the range and view, without
            // the patient's creation date or id.
            await Navigation.PushAsync(new Patient.Diary.DetailActivity(topSelector.startDate, topSelector.endDate, topSelector.currentView));
        }
        async void OpenDetailMood(System.Object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Patient.Diary.DetailMood(topSelector.startDate, topSelector.endDate, topSelector.currentView, boundPatient.CreatedAt, boundPatient.Id));
        }

        string ToTitleCase(String str)
        {
            // Lower-casing first matters because TextInfo.ToTitleCase leaves all-capital words
            // unchanged; "WORD" becomes "Word" only after ToLower.
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
        }

        async void OpenInfoPatient(System.Object sender, EventArgs e)
        {
            await Navigation.PushAsync(new PatientInfo(boundPatient));
        }
    }
}
