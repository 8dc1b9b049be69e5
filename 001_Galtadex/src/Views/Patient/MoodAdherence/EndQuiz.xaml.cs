/*
 * Xamarin.Forms view with no logic of its own; its layout is defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.MoodAdherence
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EndQuiz : ContentView
    {
        public EndQuiz()
        {
            // Builds the controls declared in XAML.
            InitializeComponent();
        }
    }
}
