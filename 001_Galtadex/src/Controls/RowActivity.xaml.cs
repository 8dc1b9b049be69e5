/*
 * A display row for one activity: callers fill its labels through setters, can swap in a personal
 * badge icon, and can read back the date and distance as a list for export.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RowActivity : ContentView
    {
        public RowActivity()
        {
            InitializeComponent();
        }

        public void SetActivityName(string txt)
        {
            this.activityNameTxt.Text = txt;
        }

        public void SetDate(string txt)
        {
            this.dateTxt.Text = txt;
        }

        public void SetDistance(string txt)
        {
            this.distanceTxt.Text = txt;
        }

        public void SetPoints(int points)
        {
            // The count is shown with a unit suffix, so 12 becomes "12 pt".
            this.pointsTxt.Text = points.ToString() + " pt";
        }

        public void SetPersonalActivityIcon()
        {
            // The icon is loaded as an embedded resource by its full resource name.
            this.img.Source = ImageSource.FromResource("Galtadex.Assets.images.iconBadgePersonal.png");
        }

        public List<string> GetExportList()
        {
            List<string> strings = new List<string>();
            // The list holds the label text, date first and then distance, so callers get them in
            // that order.
            strings.Add(this.dateTxt.Text);
            strings.Add(this.distanceTxt.Text);
            return strings;
        }
    }
}
