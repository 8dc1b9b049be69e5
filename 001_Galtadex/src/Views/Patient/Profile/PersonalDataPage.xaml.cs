/*
 * Xamarin.Forms content page whose layout comes from compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalDataPage : ContentPage
    {
        public PersonalDataPage()
        {
            // Builds the page content declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
