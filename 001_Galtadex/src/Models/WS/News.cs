/*
 * Maps a news reply: each item has a title, content, date, type and a featured image whose source
 * string sits three levels deep, FeaturedImage.DefaultBig.Src, so any of those levels can be null
 * when the JSON omits it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Galtadex.Models.WS
{
    public class NewsResponse : BaseResponse<NewsData>
    {
    }

    public class NewsData
    {
        [JsonProperty("news")]
        public List<News> News { get; set; }
    }

    public class News
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("content")]
        public string Content { get; set; }

        [JsonProperty("date")]
        public DateTime Date { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("featured_image")]
        public FeaturedImage FeaturedImage { get; set; }
    }

    public class FeaturedImage
    {
        [JsonProperty("default_big")]
        public ImageFormat DefaultBig { get; set; }
    }

    public class ImageFormat
    {
        [JsonProperty("src")]
        public string Src { get; set; }
    }
}
