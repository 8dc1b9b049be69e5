/*
 * Builds a detail page for one patient drug. The constructor fills the title and description
 * labels from the drug, then walks the seven weekdays in fixed order from Monday to Sunday. Each
 * day that passes isValidDay gets a heading label with its Italian day name, followed by one label
 * per entry showing time and dose. AddLabel1 creates each label and appends it to the container
 * layout, so the on-screen order matches the order of the calls.
 */
using System.Collections.Generic;
using Galtadex.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientDrugDetailPage : ContentPage
    {
        public PatientDrugDetailPage (PatientDrug drug)
        {
            // Must run before anything else, because titleLabel, descLabel and container only
            // exist after the XAML is loaded.
            InitializeComponent();
            titleLabel.Text = drug.Drug.Name;
            descLabel.Text = drug.Drug.Description;

            // A day is listed only if every entry has both a time and a dose, so a single
            // incomplete entry hides that whole day, heading included.
            if ( (drug.Days.Monday.Count > 0) && isValidDay(drug.Days.Monday) )
            {
                AddLabel1("- Lunedì");            
                for (int i = 0; i < drug.Days.Monday.Count; i++)
                {
                    // Each row joins time and dose with a dash, e.g. time "08:00" and dose "1"
                    // give "08:00 - 1".
                    AddLabel1(drug.Days.Monday[i].Time + " - " + drug.Days.Monday[i].Dose);
                }
            }

            if ((drug.Days.Tuesday.Count > 0) && isValidDay(drug.Days.Tuesday))
            {
                AddLabel1("- Martedì");
                for (int i = 0; i < drug.Days.Tuesday.Count; i++)
                {
                    AddLabel1(drug.Days.Tuesday[i].Time + " - " + drug.Days.Tuesday[i].Dose);
                }
            }

            if ((drug.Days.Wednesday.Count > 0) && isValidDay(drug.Days.Wednesday))
            {
                AddLabel1("- Mercoledì");
                for (int i = 0; i < drug.Days.Wednesday.Count; i++)
                {
                    AddLabel1(drug.Days.Wednesday[i].Time + " - " + drug.Days.Wednesday[i].Dose);
                }
            }

            if ((drug.Days.Thursday.Count > 0) && isValidDay(drug.Days.Thursday))
            {
                AddLabel1("- Giovedì");
                for (int i = 0; i < drug.Days.Thursday.Count; i++)
                {
                    AddLabel1(drug.Days.Thursday[i].Time + " - " + drug.Days.Thursday[i].Dose);
                }
            }

            if ((drug.Days.Friday.Count > 0) && isValidDay(drug.Days.Friday))
            {
                AddLabel1("- Venerdì");
                for (int i = 0; i < drug.Days.Friday.Count; i++)
                {
                    AddLabel1(drug.Days.Friday[i].Time + " - " + drug.Days.Friday[i].Dose);
                }
            }

            if ((drug.Days.Saturday.Count > 0) && isValidDay(drug.Days.Saturday))
            {
                AddLabel1("- Sabato");
                for (int i = 0; i < drug.Days.Saturday.Count; i++)
                {
                    AddLabel1(drug.Days.Saturday[i].Time + " - " + drug.Days.Saturday[i].Dose);
                }
            }

            if ((drug.Days.Sunday.Count > 0) && isValidDay(drug.Days.Sunday))
            {
                AddLabel1("- Domenica");
                for (int i = 0; i < drug.Days.Sunday.Count; i++)
                {
                    AddLabel1(drug.Days.Sunday[i].Time + " - " + drug.Days.Sunday[i].Dose);
                }
            }
        }

        /// <summary>
        /// Returns false for an empty list or at the first entry whose Dose or Time is null, and
        /// true only when every entry has both; empty strings still pass.
        /// </summary>
        bool isValidDay(List<DayDrugObject> day)
        {
            if (day.Count == 0)
                return false;

                for (int i = 0; i < day.Count; i++)
                {
                    if (day[i].Dose == null)
                        return false;
                    if (day[i].Time == null)
                        return false;
                }
                return true;
        }

        void AddLabel1(string txt) 
		{
            // The added newline leaves a blank line under each label's text, which spaces the rows
            // apart.
            var text = new Label { Text = txt+"\n", FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))};
            text.VerticalOptions = LayoutOptions.Start;
            text.HorizontalOptions = LayoutOptions.StartAndExpand;
            container.Children.Add(text);
        }
    }
}
