using Microcharts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Entry = Microcharts.ChartEntry;

namespace Galtadex.Views.Patient.Profile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListStats : ContentPage
    {
    }
}
