/*
 * Shows a patient diary whose mood, adherence and activity blocks cover the period chosen in the
 * top selector. The blocks refresh when the page appears and whenever the selector reports a
 * change, and tapping a block opens its detail page for the same dates and view.
 */
using Galtadex.Views.Patient.Diary;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DiaryPage : ContentPage
    {

        public DiaryPage()
        {
            InitializeComponent();

            // Only assigned after InitializeComponent, which creates topSelector; the selector
            // then calls UpdateBlocks with its current view string.
            topSelector.callbackUpdateUpdateData = UpdateBlocks;
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Reloads every time the page is shown, including on return from a detail page.
            UpdateBlocks(topSelector.currentView);
        }

        private void UpdateBlocks(string viewStr)
        {
            moodBlock.Init(topSelector.startDate, topSelector.endDate, viewStr, App.CurrentUser.CreatedAt, App.CurrentUser.Id);
            adherenceBlock.Init(topSelector.startDate, topSelector.endDate, viewStr, App.CurrentUser.CreatedAt, App.CurrentUser.Id);
            // Any view other than "day" loads activity for the whole start–end interval; "day"
            // uses only the start date.
            if (viewStr != "day")
                gridActivity.InitInverval(topSelector.startDate, topSelector.endDate);
            else
                gridActivity.Init(topSelector.startDate);


        }

        async void OpenDetailAdherence(System.Object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new DetailAdherence(topSelector.startDate, topSelector.endDate, topSelector.currentView, App.CurrentUser.CreatedAt, App.CurrentUser.Id));
        }

        async void OpenDetailActivity(System.Object sender, System.EventArgs e)
        {
            // Unlike the mood and adherence pages, the activity detail gets no user creation date
            // or id.
            await Navigation.PushAsync(new DetailActivity(topSelector.startDate, topSelector.endDate, topSelector.currentView));
        }

        async void OpenDetailMood(System.Object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new DetailMood(topSelector.startDate, topSelector.endDate, topSelector.currentView, App.CurrentUser.CreatedAt, App.CurrentUser.Id));
        }
    }
}
