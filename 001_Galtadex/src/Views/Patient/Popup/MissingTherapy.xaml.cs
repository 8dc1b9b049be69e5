/*
 * Popup that asks the user to confirm a missed dose. The constructor keeps the drug id, hour,
 * clickable flag and box. The OK handler passes those four values unchanged to
 * callbackClickOkMiss, and the dismiss handler only pops the top popup.
 */
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Galtadex.Controls;

namespace Galtadex.Views.Patient.Popup {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MissingTherapy : PopupPage {
        /// <summary>
        /// Stores the missed dose; the receiver closes this popup and the TakeMedicine one below it.
        /// </summary>
        public System.Action<int, string, bool, BoxMedicine> callbackClickOkMiss;
        int drugId;
        string hour;
        bool canBeClicked;
        BoxMedicine boxClicked;

        public MissingTherapy(int _drugId, string _hour, bool _canBeClicked, BoxMedicine _boxClicked, TakeMedicine parent)
        {
            InitializeComponent();
            drugId = _drugId;
            hour = _hour;
            canBeClicked = _canBeClicked;
            boxClicked = _boxClicked;
        }

        void OnOkMissAnswer(object sender, System.EventArgs e)
        {
            // Null-conditional call: with no callback set, tapping OK does nothing and the popup
            // stays open.
            callbackClickOkMiss?.Invoke(drugId, hour, canBeClicked, boxClicked);
        }

        async void DismissPopup(object sender, System.EventArgs e)
        {
            await PopupNavigation.PopAsync();
        }
    }
}
