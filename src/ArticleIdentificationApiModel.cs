/*
 * One identification value of an article, with optional quantity and print flag.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Zalrotor.Api.Models
{
   public class ArticleIdentificationApiModel
    {
        public string Value { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Quantity { get; set; }

        /// <summary>
        /// Only null is skipped, so an explicit false is still written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [DefaultValue(false)]
        public bool? SuppressPrint { get; set; }
    }
}
