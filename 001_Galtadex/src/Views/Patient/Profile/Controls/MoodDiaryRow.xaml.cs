/*
 * Shows one mood diary entry as a row with its date and note. Tapping the arrow toggles the note
 * between a two-line preview and its full text, and swaps the arrow icon to match.
 */
using System;
using Galtadex.Models.WS;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Profile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoodDiaryRow : ContentView
    {
        /// <summary>
        /// Starts false, so the first tap takes the expand branch.
        /// </summary>
        bool isExpanded = false;
        public MoodDiaryRow(Models.WS.Mood mood)
        {
            InitializeComponent();
            dateLabel.Text = mood.Date.ToString("dd-MM-yyyy");
            mainLabel.Text = mood.Note;
        }

        void OnArrowClick(object sender, EventArgs e)
        {
            if (isExpanded)
            {
                //Mostrando dos lineas
                mainLabel.Lines = 2;
                arrowImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconArrowRight2.png");
            }
            else
            {
                //mostrando todo el contenido
                mainLabel.Lines = 100;
                arrowImg.Source = ImageSource.FromResource("Galtadex.Assets.images.iconArrowDown.png");
            }
            // Flipped after the branch, so each tap acts on the state from before it.
            isExpanded = !isExpanded;
        }
    }
}
