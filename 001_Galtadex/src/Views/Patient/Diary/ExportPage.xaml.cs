/*
 * Lists the given lines as labels and, on ExportPDF, writes the same lines into a PDF with
 * PdfSharpCore and passes it to the platform's ISave service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Diary
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExportPage : ContentPage
    {
        List<string> lines;

        public ExportPage(List<string> _lines)
        {
            InitializeComponent();
            lines = _lines;
            foreach (string line in lines)
            {
                linesContainer.Children.Add(new Label { Text = line });
            }
        }

        /// <summary>
        /// Writes the lines to a PDF named after kind ("activity", "adherence" or "mood") and the
        /// current time, and hands it to the platform to save.
        /// </summary>
        public void ExportPDF(string kind)
        {
            PdfDocument document = new PdfDocument();
            XFont font = new XFont("Arial", 12);
            PdfPage page = document.AddPage();
            XGraphics gfx = XGraphics.FromPdfPage(page);
            // y is the top of the next line: 40 points of margin, then 20 points per line.
            double y = 40;
            foreach (string line in lines)
            {
                // A new page starts once y passes 40 points above the bottom edge.
                if (y > page.Height - 40)
                {
                    page = document.AddPage();
                    gfx = XGraphics.FromPdfPage(page);
                    y = 40;
                }
                gfx.DrawString(line, font, XBrushes.Black, new XRect(40, y, page.Width - 80, 20), XStringFormats.TopLeft);
                y += 20;
            }

            MemoryStream stream = new MemoryStream();
            // false keeps the stream open so the save service can still read it.
            document.Save(stream, false);
            // The timestamp is to the second, so two exports of one kind in the same second share
            // a name.
            string filename = "Galtadex_" + kind + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".pdf";
            DependencyService.Get<XAMLtoPDF.ISave>().Save(filename, "application/pdf", stream);
            statusLabel.Text = "PDF salvato: " + filename;
        }
    }
}
