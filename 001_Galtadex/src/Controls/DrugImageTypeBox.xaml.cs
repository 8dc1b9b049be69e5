/*
 * A tappable tile for one drug image type, built from a lowercase type key. The key sets both the
 * display label and the name of the embedded icon resource. Each tap hands the key and the tile to
 * a callback. The owner switches the tile's look with SelectBox and DeselectBox.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PancakeView;

namespace Galtadex.Controls
{
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class DrugImageTypeBox : ContentView
    {
        /// <summary>
        /// Receives the type key and this instance on each tap; when unset, taps do nothing.
        /// </summary>
        public Action<string, DrugImageTypeBox> callbackClick;

        string drugImgTypeName;

        public DrugImageTypeBox(string _drugImgTypeName)
        {
            // Must run first, since nameLabel and img are created by the XAML. For example, key
            // "fiala" gives label "Fiale" and icon resource
            // Galtadex.Assets.images.drugsIcons.icon_fiala.png.
            InitializeComponent ();
            drugImgTypeName = _drugImgTypeName;
            nameLabel.Text = GetTypeName(drugImgTypeName);
            img.Source = ImageSource.FromResource("Galtadex.Assets.images.drugsIcons.icon_"+drugImgTypeName+".png");
        }

        /// <summary>
        /// Uses exact, case-sensitive matches, so "Capsula" or null falls through to an empty
        /// label.
        /// </summary>
        string GetTypeName(string drugImgTypeName)
        {
            if(drugImgTypeName == "capsula")
            {
                return "Capsule";
            }
            else if (drugImgTypeName == "compresse")
            {
                return "Compresse";
            }
            else if (drugImgTypeName == "fiala")
            {
                return "Fiale";
            }
            else if (drugImgTypeName == "gocce")
            {
                return "Gocce";
            }
            else if (drugImgTypeName == "granuli")
            {
                return "Granuli";
            }
            else if (drugImgTypeName == "polveri")
            {
                return "Polveri";
            }
            else if (drugImgTypeName == "siringhe")
            {
                return "Siringhe";
            }
            else if (drugImgTypeName == "soluzioni")
            {
                return "Soluzioni";
            }
            else if (drugImgTypeName == "spray")
            {
                return "Spray";
            }
            else if (drugImgTypeName == "supposta")
            {
                return "Supposte";
            }
            else if (drugImgTypeName == "generica")
            {
                return "Generica";
            }

            return "";
        }

        /// <summary>
        /// Marked async but awaits nothing, so the callback runs synchronously.
        /// </summary>
        async void OnBoxClick(object sender, System.EventArgs e)
        {
            callbackClick?.Invoke(drugImgTypeName, this);
        }

        public void SelectBox()
        {
            // Raises the frame with shadow and elevation 3; DeselectBox reverses each of these
            // four settings.
            mainBox.HasShadow = true;
            mainBox.Elevation = 3;
            mainBox.BackgroundColor = Color.FromHex("f0f0f0");
            mainBox.BorderColor = Color.FromHex("131313");
        }

        public void DeselectBox()
        {
            mainBox.HasShadow = false;
            mainBox.Elevation = 0;
            mainBox.BackgroundColor = Color.White;
            mainBox.BorderColor = Color.FromHex("999999");
        }
    }
}
