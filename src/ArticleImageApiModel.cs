/*
 * One article image with a number, plus optional URL, Base64 data and description; ImageNo is
 * written even when null.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Zalrotor.Api.Models
{
   public class ArticleImageApiModel
    {
        public int? ImageNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Url { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ImageBase64 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
    }
}
