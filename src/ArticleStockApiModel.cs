using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// used to represent stock for a specific store. It contains quantities that have been ordered, but that need not be currently in stock
    /// sometimes a backorder is necessary
    /// </summary>
    public class ArticleStockApiModel
    {
        /// <summary>
        /// unique id of the related article in the database
        /// </summary>
        public int ArticleId { get; set; }

        /// <summary>
        /// optional assigned store name for a store specific stocks
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StoreName { get; set; }

        /// <summary>
        /// optional assigned store id for a store specific stocks
        /// </summary>
        public int? StoreId { get; set; }

        /// <summary>
        /// stock amount
        /// </summary>
        public decimal Stock { get; set; }

        /// <summary>
        /// amount that has been ordered or that needs to be ordered if negativ. 
        /// </summary>
        public decimal Ordered { get; set; }
    }
}
