/*
 * Code-behind for a compiled XAML page that only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Mood
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectMood : ContentPage
    {
        public SelectMood()
        {
            // Named XAML elements exist only after this call.
            InitializeComponent();
        }
    }
}
