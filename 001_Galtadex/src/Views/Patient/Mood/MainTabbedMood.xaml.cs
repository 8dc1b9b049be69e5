/*
 * Code-behind for a tabbed page that adds no behaviour of its own and builds its content from
 * compiled XAML in the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Mood
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainTabbedMood : Xamarin.Forms.TabbedPage
    {
        public MainTabbedMood()
        {
            InitializeComponent();
        }
    }
}
