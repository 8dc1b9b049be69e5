/*
 * Fills a medic's patient detail page from data the caller has already loaded. The constructor
 * copies the patient's name, the state of the help request and its partnership, and the mood,
 * activity and step sequences into named XAML elements and three point charts. Nothing is fetched
 * here, so every argument must be ready before the page is built. The static ApplyIndicatorStyle
 * turns a formatted percentage or activity count into a coloured value, a band description and the
 * row's visibility. The unlink handler reads the partnership from the tapped element and pushes
 * the unlink page.
 */
using System;
using Microcharts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Galtadex.Services;
using SkiaSharp;
using Galtadex.Resources;
using Galtadex.Models;

namespace Galtadex.Views.Medic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailPatient : ContentPage
    {
        public static void ApplyIndicatorStyle(Label label, string percentage, Label description, ViewCell viewCell)
        {
            // A count string always ends in "attività", so any other ending is read as
            // a percentage.
            var isPerc = !percentage.EndsWith("attività");
            // The suffix is stripped and the rest is parsed with the invariant culture, so a
            // decimal part must use a dot, and leftover text makes Convert throw FormatException;
            // for example "75%" gives 75.0 and "3 attività" gives 3.0.
            var floatPerc = isPerc ? Convert.ToDouble(percentage.Replace("%", ""), System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDouble(percentage.Replace(" attività", ""), System.Globalization.CultureInfo.InvariantCulture);
            // Bands are tested from the top down, so each branch needs only its lower bound: 80
            // and above, 60 to under 80, 20 to under 60, 0 to under 20; "75%" lands in the second
            // band.
            if (floatPerc >= 80)
            {
                label.TextColor = Color.FromHex("#66C857");
                description.TextColor = Color.FromHex("#66C857");
                description.Text = "Ottima Aderenza";
                label.Text = percentage;                
                viewCell.IsVisible = true;
            } else if (floatPerc >= 60)
            {
                label.TextColor = Color.FromHex("#FFDD34");
                description.TextColor = Color.FromHex("#FFDD34");
                description.Text = "Buona Aderenza";
                label.Text = percentage;
                viewCell.IsVisible = true;
            } else if (floatPerc >= 20)
            {
                label.TextColor = Color.FromHex("#FF910F");
                description.TextColor = Color.FromHex("#FF910F");
                description.Text = "Bassa Aderenza";
                label.Text = percentage;
                viewCell.IsVisible = true;
            } else if(floatPerc >= 0)
            {
                label.TextColor = Color.FromHex("#FF0000");
                description.TextColor = Color.FromHex("#FF0000");
                description.Text = "Scarsa Aderenza";
                // Values from 0 up to under 20 are shown as zero in the input's unit, so "15%"
                // displays "0%" and "12 attività" displays "0 attività".
                label.Text = isPerc ? "0%" : "0 attività";
                viewCell.IsVisible = true;
            } else
            {
                // Only a negative value reaches this branch, such as "-1%"; the row is hidden and
                // both texts are cleared.
                label.Text = "-";
                description.Text = "";
                viewCell.IsVisible = false;
            }
        }

        /// <summary>
        /// modHelper is dynamic, so illnessLabel, stepsCounter and stepsKm are bound at run time,
        /// and a missing member throws RuntimeBinderException while the page is being built.
        /// </summary>
        public DetailPatient(User selectedPatient, AssistanceRequest assistanceRequest, Partnership partnership, AdherenceHelpers adherenceHelpers, dynamic adherenceChartResponse, dynamic adherenceMonthResponse, SequentialMetricHelpersObject moodSequence, dynamic modHelper, string[] stepsShow, SequentialMetricHelpersObject activitySequence)
        {
            // Must run first, because it creates the named elements that every following line
            // writes to.
            InitializeComponent();
           
            TitleDetail.Text = selectedPatient.Firstname + " " + selectedPatient.Lastname;
            labelName.Text = selectedPatient.Firstname + " " + selectedPatient.Lastname;
            illnessLabel.Text = modHelper.illnessLabel;
            
            if (!assistanceRequest.isOpen)
            {
                assistanceRequestLabel.Text = "Richiesta di aiuto nullo";
                assistenceCarousel.IsVisible = false;
            }
            else
            {
                assistanceRequestLabel.Text = "La tua richiesta è in corso";
                assistenceCarousel.IsVisible = true;

                // The approved-without-helper case is tested first, so an approved partnership
                // with no Helper object is handled before the next branch reads Helper's names.
                if (partnership.state == ModelService.PartnershipState.Approved.Value && partnership.Helper == null)
                {
                    lastHelpRequestLabel.Text = "Qualcuno ti stà gìa aiutando ma\n questa organizzazione non ha un account\n nella piattaforma";
                }
                else 
                if (partnership.HelperId != null && partnership.Helper.Firstname != null && partnership.Helper.Lastname != null)
                {
                        lastHelpRequestLabel.Text = partnership.Helper.Firstname + " " + partnership.Helper.Lastname + " ti sta aiutando";
                } else
                if (partnership.state == ModelService.PartnershipState.Approved.Value)
                {
                    lastHelpRequestLabel.Text = "Aspiranti volontari hanno visto la tua richiesta di aiuto";
                } else
                {
                    lastHelpRequestLabel.Text = "Aspiranti volontari hanno visto la tua richiesta di aiuto";
                }
            }

            // Presentazione delle sequenze
            chartMoodWeek.Chart = new PointChart
            {
                Entries = moodSequence.Days.Select(elem => elem.Entry).ToList(),
                LabelTextSize = 40,
                Margin = 10,
                ValueLabelOption = ValueLabelOption.None
            };
            // The sequence values are shown as they are with "%" appended; no banding or colouring
            // is applied to them here.
            chartMoodWeekLabel.Text = moodSequence.PercentageValue + "%";
            moodMonthLabel.Text = moodSequence.Sequence.Percentage + "%";
            meseUmoreLabel.Text = moodSequence.Sequence.Month;

            chartAdherenceWeek.Chart = new PointChart
            {
                Entries = activitySequence.Days.Select(elem => elem.Entry).ToList(),
                LabelTextSize = 40,
                Margin = 10,
                ValueLabelOption = ValueLabelOption.None
            };
            chartAdherenceWeekLabel.Text = activitySequence.PercentageValue + "%";
            adherencePercentageMonthLabel.Text = activitySequence.Sequence.Percentage + "%";
            meseAderenzaLabel.Text = activitySequence.Sequence.Month;

            // Each step string is parsed with the invariant culture into an entry value, while the
            // original string is kept as the entry's ValueLabel; a string that doesn't parse makes
            // double.Parse throw FormatException.
            chartSteps.Chart = new PointChart
            {
                Entries = stepsShow.Select(elem => new ChartEntry((float)double.Parse(elem, CultureInfo.InvariantCulture)) { Color = SKColor.Parse("#66C857"), ValueLabel = elem }),
                LabelTextSize = 40,
                Margin = 10,
                ValueLabelOption = ValueLabelOption.None
            };
            
            stepsTxt.Text = modHelper.stepsCounter + " passi";
            kmTxt.Text = modHelper.stepsKm + " km";

            // These three elements are made visible whatever the state of the help request above.
            unlinkBtn.IsVisible = true;
            unlinkUnderline.IsVisible = true;
            assistanceLabel.IsVisible = true;
        }

        async void OpenDetail_Unlink(object sender, EventArgs e)
        {
            try
            {
                // The sender's BindingContext must be a Partnership; any other value makes the
                // cast throw, and the catch turns that into a debug message with no navigation.
                var partnership = (Partnership)((VisualElement)sender).BindingContext;
                await Navigation.PushAsync(new Partnership.DetailPatientUnlink(partnership));
            } catch(Exception err)
            {
                Debug.WriteLine(err.Message);
            }
        }
    }
}
