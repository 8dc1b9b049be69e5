/*
 * A row view that shows an hour and a quantity, with an inline panel for editing them. The edited
 * values live on itemHourObj. The visible labels are refreshed from it only when the set button
 * passes its check or when SetHour or SetDescription is called. In read-only mode the arrow image
 * is hidden and the edit panel cannot be opened.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ItemHour2 : ContentView
	{
        public System.Action<int, ItemHour2> callbackClick;
        private int numRow = 0;
        private bool isReadOnly;
        public ItemHour2 (int _numRow, bool _isReadOnly = false)
		{
			InitializeComponent ();
            this.numRow = _numRow;
            this.isReadOnly = _isReadOnly;
            this.unodBtn.SetButtonColor("bfbfbf");
            if(this.isReadOnly)
            {
                this.firstArrowImg.IsVisible = false;
            }
        }
        void OnFrequencySingleLabelClick(object sender, System.EventArgs e)
        {
            // Read-only rows ignore taps, so the edit panel never opens for them.
            if(this.isReadOnly)
            {
                return;
            }
            this.frequencySingleSettingPanel.IsVisible = true;
        }
        void HideFrequencySingleSettingPanel(object sender, System.EventArgs e)
        {
            this.frequencySingleSettingPanel.IsVisible = false;
        }
        async void OnFrequencySingleSetClick(object sender, System.EventArgs e)
        {
            // A null or empty quantity shows an alert and returns, leaving the panel open and the
            // labels unchanged; the hour is not checked.
            if (this.itemHourObj.Description == null || this.itemHourObj.Description == "")
            {
                await Application.Current.MainPage.DisplayAlert("", "Inserire la quantità", "OK");
                return;
            }
            this.hourLabel.Text = this.itemHourObj.Hour;
            this.quantityLabel.Text = this.itemHourObj.Description;
            this.frequencySingleSettingPanel.IsVisible = false;
        }
        public string GetDescription()
        {
            return this.itemHourObj.Description;
        }
        public string GetHour()
        {
            return this.itemHourObj.Hour;
        }
        /// <summary>
        /// This writes the object and the label directly and skips the empty-quantity check.
        /// </summary>
        public void SetDescription(string input)
        {
            this.itemHourObj.Description = input;
            this.quantityLabel.Text = this.itemHourObj.Description;
        }
        public void SetHour(string input)
        {
            this.itemHourObj.Hour = input;
            this.hourLabel.Text = this.itemHourObj.Hour;
        }
    }
}
