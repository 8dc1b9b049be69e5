/*
 * Code-behind for a content page that adds nothing beyond building its layout from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Mood
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DescriptionPathology : ContentPage
    {
        public DescriptionPathology()
        {
            InitializeComponent();
        }
    }
}
