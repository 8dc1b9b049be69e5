/*
 * Shows a goal as a popup with a title, an embedded image and yes/no buttons. The constructor
 * stores the goal id and callback. Yes passes that id to the callback and then closes the popup,
 * while no and dismiss only close it.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupGoal : PopupPage
    {
        /// <summary>
        /// This is the value handed to the callback on yes; nothing else reads it.
        /// </summary>
        private int goalId;
        public Action<int> callbackClick;
        public PopupGoal(string title, string imgName, int _goalId, Action<int> _callbackClick)
        {
            InitializeComponent();
            callbackClick = _callbackClick;
            noButton.SetButtonColor("bfbfbf");
            popupTitle.Text = title;
            // imgName names an embedded PNG without extension, e.g. "goal" loads
            // "Galtadex.Assets.images.goal.png".
            img.Source = ImageSource.FromResource("Galtadex.Assets.images." + imgName + ".png");
            goalId = _goalId;
        }

        [Obsolete]
        async void DismissPopup(object sender, EventArgs e)
        {
            await PopupNavigation.PopAsync();
        }

        async void OnNoClick(object sender, EventArgs e)
        {
            await PopupNavigation.PopAsync();
        }

        async void OnYesClick(object sender, EventArgs e)
        {
            // This runs before the pop, so the callback sees the popup still on the stack. A null
            // callback just closes.
            callbackClick?.Invoke(goalId);
            await PopupNavigation.PopAsync();
        }


    }
}
