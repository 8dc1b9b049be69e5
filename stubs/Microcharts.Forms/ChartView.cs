// Stand-in for Microcharts.Forms' ChartView: a view that holds the chart it shows.
using Xamarin.Forms;

namespace Microcharts.Forms
{
    public class ChartView : View
    {
        public Chart Chart { get; set; }
    }
}
