/*
 * A popup that asks a yes/no question about one medicine and holds the drug id, hour, click flag
 * and box given to its constructor. Yes passes these values to callbackClickYes and then closes
 * the popup. No leaves this popup open and stacks a MissingTherapy popup on top, handing it the
 * same values, this page and callbackClickNo.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Internals;
using Galtadex.Controls;

namespace Galtadex.Views.Patient.Popup {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TakeMedicine : PopupPage  {
        /// <summary>
        /// The caller assigns these after construction; if one is left null, its answer calls
        /// nothing.
        /// </summary>
        public System.Action<int, string, bool, BoxMedicine> callbackClickYes;
        public System.Action<int, string, bool ,BoxMedicine> callbackClickNo;
        int drugId;
        string hour;
        bool canBeClicked;
        BoxMedicine boxClicked;

        public TakeMedicine(int _drugId, string _hour, bool _canBeClicked, BoxMedicine _boxClicked)
        {
            InitializeComponent();
            drugId = _drugId;
            hour = _hour;
            canBeClicked = _canBeClicked;
            boxClicked = _boxClicked;
        }

        public async void DismissPopup(object sender, System.EventArgs e)
        {
            await PopupNavigation.PopAsync();
        }

        [System.Obsolete]
        async void OnYesAnswer(object sender, System.EventArgs e)
        {
            // The callback runs before the pop, while this popup is still shown.
            callbackClickYes?.Invoke(drugId, hour, canBeClicked,boxClicked);

            await PopupNavigation.PopAsync();
        }

        [System.Obsolete]
        async void OnNoAnswer(object sender, System.EventArgs e)
        {
            // callbackClickNo is read at this moment, so it must be assigned before the user taps
            // No.
            await PopupNavigation.PushAsync(new MissingTherapy(drugId, hour, canBeClicked, boxClicked, this)
            {
                callbackClickOkMiss = callbackClickNo
            });
        }
    }
}
