using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views
{
    /// <summary>
    /// The home of medics and caregivers: the root of the navigation after their login.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainTabbedPageMedic : TabbedPage
    {
        public MainTabbedPageMedic()
        {
            InitializeComponent();
        }
    }
}
