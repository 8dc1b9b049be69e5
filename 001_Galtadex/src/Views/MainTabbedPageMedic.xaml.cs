using Galtadex.Views.Patient;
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

            MessagingCenter.Subscribe<App>(this, "OpenNotificationsMedicPageEvent", (sender) =>
            {
                CurrentPage = notificationsPage;
            });
            MessagingCenter.Subscribe<App>(this, "OpenCalendarEventMedic", async (sender) =>
            {
                await Navigation.PushAsync(new Calendar());
            });
        }
    }
}
