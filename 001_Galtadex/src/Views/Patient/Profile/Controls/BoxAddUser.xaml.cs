/*
 * A selectable card that shows a person's title-cased name and a label, and starts out unselected.
 * A click does not change the selection itself: it hands the person id and the card to
 * callbackClick, and the owner then calls SetSelected or SetNotSelected.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoxAddUser : ContentView
    {
        public Action<int, BoxAddUser> callbackClick;
        public bool isSelected;
        public int personId;

        public BoxAddUser(int _personId,
                          string firstname,
                          string lastname,
                          string patientMLabel)
        {
            InitializeComponent();
            personId       = _personId;
            nameLabel.Text = ToTitleCase(firstname) + " " + ToTitleCase(lastname);
            labelLabel.Text = patientMLabel;
            SetNotSelected();
        }

        /// <summary>
        /// Lowercasing first matters because ToTitleCase leaves all-caps words unchanged, so
        /// "SMITH" becomes "Smith". A null name throws here.
        /// </summary>
        private string ToTitleCase(string str) => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());

        public void SetSelected()
        {
            isSelected              = true;
            // Selected shows the pink circle with a minus icon. Unselected shows the gray circle
            // with a plus icon.
            minusIcon.IsVisible     = circlePink.IsVisible = true;
            plusIcon.IsVisible      = circleGray.IsVisible = false;
        }

        public void SetNotSelected()
        {
            isSelected              = false;
            minusIcon.IsVisible     = circlePink.IsVisible = false;
            plusIcon.IsVisible      = circleGray.IsVisible = true;
        }

        private void OnBoxClick(object sender, EventArgs e)
        {
            // If no callback is set, the click does nothing.
            callbackClick?.Invoke(personId, this);
        }
    }
}
