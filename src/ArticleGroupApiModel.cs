/*
 * One article group as JSON with id, title, an optional parent id, an optional inoperative flag
 * and per-language titles.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Zalrotor.Api.Models
{
    public class ArticleGroupApiModel
    {
        public int Id { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Null, and so absent from the JSON, when no parent id is given; Id and Title are always
        /// written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ParentArticleGroupId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsInoperative { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TitleDe { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TitleEn { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TitleFr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TitleIt { get; set; }
    }
}
