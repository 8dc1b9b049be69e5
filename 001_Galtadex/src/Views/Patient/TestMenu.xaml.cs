/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestMenu : ContentPage
    {
        public TestMenu()
        {
            // Builds the controls declared in the paired XAML; the page adds no other setup.
            InitializeComponent();
        }
    }
}
