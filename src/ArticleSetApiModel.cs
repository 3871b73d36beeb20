/*
 * Links a set article to a member article, with optional quantities, a set type byte and a group
 * name.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Zalrotor.Api.Models
{
    public class ArticleSetApiModel
    {
        /// <summary>
        /// Required on a non-nullable int always passes validation, even at 0, since the value can
        /// never be null.
        /// </summary>
        [Required]
        public int SetArticleId { get; set; }

        [Required]
        public int ArticleId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Quantity { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? RequiredQuantity { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public byte? ArticleSetType { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GroupName { get; set; }
    }
}
