/*
 * Shows a news category label and icon, switching between a selected style with the selection
 * image, white icon and white text, and a deselected style with a blue label, where the icon file
 * is chosen from the category text.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoxCategoryNews : ContentView
    {
        /// <summary>
        /// Only SetBoxText sets this; until then it is null.
        /// </summary>
        string category;

        public BoxCategoryNews()
        {
            InitializeComponent();
        }

        public void SetBoxText(string txt)
        {
            category = txt;
            LabelCategory.Text = txt;
        }

        public void SetSelected()
        {
            ImgSelection.IsVisible = true;
            // For example, category "Salute" loads
            // Galtadex.Assets.images.diseaseAwarenessWhite.png.
            IconCategory.Source = ImageSource.FromResource("Galtadex.Assets.images." + GetImageName() + "White.png");
            LabelCategory.TextColor = Color.FromHex("ffffff");
        }

        public void SetDeselected()
        {
            ImgSelection.IsVisible = false;
            IconCategory.Source = ImageSource.FromResource("Galtadex.Assets.images." + GetImageName() + ".png");
            LabelCategory.TextColor = Color.FromHex("468cfd");
        }

        private string GetImageName()
        {
            if (category == "Tutte")
            {
                return "allNewsIcon";
            }
            else if (category == "Medicina Narrativa")
            {
                return "narrativeMedicine";
            }
            else if (category == "Salute")
            {
                return "diseaseAwareness";
            }

            // Unmatched or unset categories use the all-news icon.
            return "allNewsIcon";
        }
    }
}
