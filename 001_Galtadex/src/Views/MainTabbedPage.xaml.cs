using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views
{
    /// <summary>
    /// The patient's home: the root of the navigation after login.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainTabbedPage : TabbedPage
    {
        public MainTabbedPage()
        {
            InitializeComponent();
        }

        public void ForceRefreshHome()
        {
        }
    }
}
