/*
 * A Xamarin.Forms page whose content comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Mood
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoodToday : ContentPage
    {
        public MoodToday()
        {
            // Builds the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
