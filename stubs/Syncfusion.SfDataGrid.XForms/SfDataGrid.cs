// Stand-in for Syncfusion's SfDataGrid: the element the app's XAML places, with nothing in it and nothing drawn.
using Xamarin.Forms;

namespace Syncfusion.SfDataGrid.XForms
{
    public class SfDataGrid : View
    {
    }
}
