/*
 * A confirm/cancel popup page that shows text set by the caller, closes itself on either button,
 * and runs a caller-supplied action only on confirm.
 */
using System;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupCustom : PopupPage
    {
        /// <summary>
        /// Optional; when null, confirming just closes the popup.
        /// </summary>
        public Action callbackOnConfirm;
        public PopupCustom()
        {
            InitializeComponent();
        }

        async void OnConfirmClick(object sender, EventArgs e)
        {
            await Rg.Plugins.Popup.Services.PopupNavigation.PopAsync(true);
            // Runs only after the animated pop completes, so the callback sees this popup already
            // removed.
            callbackOnConfirm?.Invoke();
        }
        
        async void OnCancelClick(object sender, EventArgs e)
        {
            await Rg.Plugins.Popup.Services.PopupNavigation.PopAsync(true);
        }

        public void SetText(string txt)
        {
            // mainTxt comes from the XAML loaded in the constructor.
            mainTxt.Text = txt;
        }
    }
}
