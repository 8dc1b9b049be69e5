/*
 * Shows one news item's title and featured image, and opens a detail page for it when tapped.
 * InitNews must run before OpenDetailNews, because it stores the item that OpenDetailNews hands to
 * the detail page.
 */
using System;
using Valtalin.Utils;
using Galtadex.Models.WS;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LastNewsHomepage : ContentView
    {
        /// <summary>
        /// Null until InitNews sets it.
        /// </summary>
        News newsObj;

        public LastNewsHomepage()
        {
            InitializeComponent();
        }

        async void OpenDetailNews(System.Object sender, System.EventArgs e)
        {
            // Sends "hideMenu" with this view as the sender, before the detail page is pushed.
            MessagingCenter.Send<LastNewsHomepage>(this, "hideMenu");
            PageDetailNews page = new PageDetailNews();
            page.InitNews(newsObj);
            await Navigation.PushAsync(page);
        }

        public void InitNews(News news)
        {
            this.newsObj = news;

            titleLabel.Text = news.Title;
            // Without a featured image, the image source is left unchanged.
            if (news.FeaturedImage != null)
            {
                // On iOS the image loads with caching disabled. On other platforms the URL string
                // is assigned directly.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    string uri = HttpUtils.GetBaseUrl() + news.FeaturedImage.DefaultBig.Src;

                    img.Source = new UriImageSource
                    {
                        Uri = new Uri(uri),
                        CachingEnabled = false,
                        CacheValidity = new TimeSpan(0, 0, 0, 0)
                    };
                }
                else
                {
                    img.Source = HttpUtils.GetBaseUrl() + news.FeaturedImage.DefaultBig.Src;
                }
            }
        }
    }
}
