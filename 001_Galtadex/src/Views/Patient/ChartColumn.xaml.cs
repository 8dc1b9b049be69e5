/*
 * Shows a page with a column chart of fixed values. The entries list is built when the page object
 * is created, before the constructor body runs. The constructor then loads the XAML layout and
 * hands those entries to a Microcharts bar chart on the page's chart view. No data is loaded from
 * anywhere else, and nothing changes the chart after construction.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microcharts;
using SkiaSharp;

namespace Galtadex.Views.Patient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChartColumn : ContentPage
    {
        /// <summary>
        /// Thirteen hard-coded entries, each a numeric value, a one-letter label, a label text
        /// colour and a bar fill colour; every entry uses the same two colours.
        /// </summary>
        List<Microcharts.Entry> entries = new List<Microcharts.Entry>()
        {
            new Microcharts.Entry(900)
            {
                // Labels repeat in this list ("M", "G" and "A" occur more than once), but the
                // chart draws entries in list order, so each still gets its own bar.
                Label = "G",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
            new Microcharts.Entry(845)
            {
                Label = "F",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
             new Microcharts.Entry(400)
            {
                Label = "M",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
              new Microcharts.Entry(750)
            {
                Label = "A",
                 TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
               new Microcharts.Entry(235)
            {
                Label = "M",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
               new Microcharts.Entry(645)
            {
                Label = "G",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
               new Microcharts.Entry(400)
            {
                Label = "A",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
               new Microcharts.Entry(750)
            {
                Label = "L",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
                new Microcharts.Entry(200)
            {
                Label = "A",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
                   new Microcharts.Entry(60)
            {
                Label = "S",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
                       new Microcharts.Entry(550)
            {
                Label = "O",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
                           new Microcharts.Entry(100)
            {
                Label = "N",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            },
                              new Microcharts.Entry(630)
            {
                Label = "D",
                TextColor = SKColor.Parse("#333333"),
                Color = SKColor.Parse("#ef9c00")
            }
        };
        public ChartColumn()
        {
            // Must run first, because it creates the named elements from the XAML, including
            // chartView; touching chartView earlier would throw a null reference.
            InitializeComponent();
            // With no maximum set, bar heights are scaled against the largest entry, so 900 fills
            // the chart height and 450 would reach half of it.
            chartView.Chart = new BarChart() { Entries = entries };
        }
    }
}
