/*
 * Row view holding a description and a time; deleting hands the row itself to an owner-supplied
 * callback.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemHour : ContentView
    {
        public Action<ItemHour> callback;

        public ItemHour()
        {
            InitializeComponent();
            // The delete button starts hidden, so deleting is unavailable until the button is made
            // visible.
            ButtonDelete.IsVisible = false;
        }

        void DeleteRow(object sender, EventArgs e)
        {
            callback?.Invoke(this);
        }

        public string Description
        {
            get { return DescriptionValue.Text; }
            set { DescriptionValue.Text = value; }
        }

        public string Hour
        {
            // Adds the picker's time to today's date so it can be formatted, e.g. 9:05 gives
            // "09:05".
            get { return (DateTime.Today + DateValue.Time).ToString("HH:mm"); }
            set { DateValue.Time = TimeSpan.Parse(value); }
        }
    }
}
