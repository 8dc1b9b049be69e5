/*
 * A Xamarin.Forms content view that shows one numbered row of text, filled in through InitRow
 * after construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RowAssistance : ContentView
    {
        public RowAssistance()
        {
            // Builds the XAML-defined numLabel and textLabel, which must exist before InitRow sets
            // them.
            InitializeComponent();
        }

        public void InitRow
            (
                string title, 
                string description, 
                string _badgeType, 
                int _goalId,
                int num
            )
        {
            // The number is shown as its decimal string, so 3 displays as "3".
            numLabel.Text = num.ToString();
            textLabel.Text = description;
        }
    }
}
