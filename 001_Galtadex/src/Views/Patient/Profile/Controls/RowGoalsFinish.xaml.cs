/*
 * Shows one completed-goal row: InitRow puts the title, date and description into the XAML labels
 * and picks a badge icon from a type string. Call it only after the constructor has run, because
 * the named elements exist only once InitializeComponent has loaded the XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RowGoalsFinish : ContentView
    {

        public RowGoalsFinish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call overwrites all four elements, so the same row can be filled again with new
        /// data.
        /// </summary>
        public void InitRow(string title, string date, string description, string badgeType)
        {
            titleTxt.Text = title;
            dateTxt.Text = date;
            descrTxt.Text = description;
            // The resource name must match an embedded image, e.g. "mood" gives
            // Galtadex.Assets.images.iconBadgeMood.png.
            img.Source = ImageSource.FromResource($"Galtadex.Assets.images.{GetImageForType(badgeType)}.png");
        }

        /// <summary>
        /// The matching is exact and case-sensitive, so "Mood" or null falls to the final branch.
        /// </summary>
        private string GetImageForType(string badgeType)
        {
            if (badgeType == "activity")
            {
                return "iconBadgeActivity";
            }
            else if (badgeType == "adherence")
            {
                return "iconBadgeAdherence";
            }
            else if (badgeType == "app")
            {
                return "iconBadgeViolet";
            }
            else if (badgeType == "spont")
            {
                return "iconBadgePersonal";
            }
            else if (badgeType == "mood")
            {
                return "iconBadgeMood";
            }
            else
            {
                // Unknown types get the same icon as "spont".
                return "iconBadgePersonal";
            }
        }
    }
}
