/*
 * Xamarin.Forms page whose content is built from its XAML, compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Mood
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Quiz : ContentPage
    {
        public Quiz()
        {
            // Creates the elements declared in the XAML and attaches them to this page.
            InitializeComponent();
        }
    }
}
