/*
 * A price entry for one article, optionally tied to a branch id and a quantity, holding a base
 * Price and up to nine optional price levels. Only ArticleId and Price are always written to JSON;
 * every other member is omitted when null.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Zalrotor.Api.Models
{
    public class ArticlePriceApiModel
    {
        public int ArticleId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BranchId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Non-nullable, so it is written as 0 when unset rather than omitted.
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// Each level Price1 to Price9 is optional on its own; an unset level is absent from the
        /// JSON, not zero.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price9 { get; set; }
    }
}
