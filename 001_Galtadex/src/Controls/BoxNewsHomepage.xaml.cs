/*
 * Shows a two-part text and passes a tap to up to two optional callbacks. The second callback
 * receives the control itself.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoxNewsHomepage : ContentView
    {
        public Action onClickAction;
        public Action<BoxNewsHomepage> onClickActionDefault;
        public BoxNewsHomepage()
        {
            InitializeComponent();
        }

        public void SetText(string txt, string redTxt = "")
        {
            boxTxt.Text = txt;
            boxRedTxt.Text = redTxt;
        }
        public string GetText()
        {
            // The parts are joined with no separator, so SetText("Sale ", "50%") returns "Sale
            // 50%".
            return boxTxt.Text + boxRedTxt.Text;
        }
        private async void OnBoxClick(object sender, EventArgs e)
        {
            onClickAction?.Invoke();
            // This runs after onClickAction. A null callback is skipped.
            onClickActionDefault?.Invoke(this);
        }
    }
}
