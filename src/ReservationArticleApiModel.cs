using System.Linq;
using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// an article on a reservation
    /// </summary>
    public class ReservationArticleApiModel
    {
        /// <summary>
        /// unique article id in the database, if provided level can be changed
        /// </summary>
        public int? ArticleId { get; set; }

        /// <summary>
        /// alternatively the article can be identified by number, slower due to lookup
        /// </summary>
        public string ArticleNumber { get; set; }

        /// <summary>
        /// quantity (e.g. 2)
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// descriptive title, necessary in case of articles without id and number. 
        /// could also be provided to overwrite the article title, e.g. price label printing
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// per reslervation article like service article optional tax rate. If not set the articles tax rate is used
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? TaxRate { get; set; }

        /// <summary>
        /// optional unit id
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UnitId { get; set; }

        /// <summary>
        /// optional pricelevel, for article. If not set the level is calculated by the customer percentage
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PriceLevel { get; set; }

        /// <summary>
        /// unit price (not tax included), optional, for optional article overwrite of the current valid price
        /// if not set, calculated from the article price based on level, customer, discount
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? UnitPrice { get; set; }

        /// <summary>
        /// optional discount (not tax included) value
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// optional discount in percent
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? DiscountPercent { get; set; }

        /// <summary>
        /// optional remarks for the article in this reservation
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Remarks { get; set; }

        /// <summary>
        /// optional sort order
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sort { get; set; }
    }
}
