/*
 * Shows one News item on a Xamarin.Forms page: InitNews fills the labels and images from it,
 * mapping the news Type to a category label and that label to an embedded icon name. The back
 * handler pops the page off the navigation stack.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Galtadex.Extensions;
using Galtadex.Models.WS;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageDetailNews : ContentPage
    {
        public PageDetailNews()
        {
            InitializeComponent();
        }

        private async void OnBackClicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        public void InitNews(News news)
        {
            titleLabel.Text = news.Title;
            // Day-month-year with a four-digit year, so 5 March 2021 shows as "05-03-2021".
            dateLabel.Text = news.Date.ToString("dd-MM-yyyy");
            subtitleLabel.Text = GetCategory(news);
            // The icon name is derived from the subtitle text set on the line above, so that line
            // must run first; "diet" gives "Salute", which gives diseaseAwareness.png.
            categoryImage.Source = ImageSource.FromResource("Galtadex.Assets.images." + GetCategoryImageName(subtitleLabel.Text) + ".png");
            if (news.FeaturedImage != null)
            {
                // The base URL and the image's Src are joined with no separator added.
                img.Source = Valtalin.Utils.HttpUtils.GetBaseUrl() + news.FeaturedImage.DefaultBig.Src;
            }

            mainTextLabel.Text = news.Content;
        }

        public string GetCategory(News news)
        {
            if (news.Type == "diet")
            {
                return "Salute";
            }
            else if (news.Type == "medicine")
            {
                return "Medicina Narrativa";
            }
            else if (news.Type == "disease")
            {
                return "News";
            }

            // Any other Type, including null, leaves the subtitle empty and so picks allNewsIcon.
            return "";
        }

        private string GetCategoryImageName(string category)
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

            return "allNewsIcon";
        }
    }
}
