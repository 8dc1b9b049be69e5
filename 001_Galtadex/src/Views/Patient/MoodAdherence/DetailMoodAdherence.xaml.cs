/*
 * Code-behind for a compiled XAML page whose constructor only builds the layout defined in markup.
 */
using Galtadex.Controls;
using Microcharts.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.MoodAdherence
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailMoodAdherence : ContentPage
    {
        public DetailMoodAdherence()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
