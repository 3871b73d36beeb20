using Newtonsoft.Json;
using System.ComponentModel;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// an assigned supplier of a single article.
    /// Note that each article can have multible suppliers each with different prices and order numbers
    /// </summary>
    public class ArticleSupplierApiModel
    {
        /// <summary>
        /// unique supplier id in the database
        /// </summary>
        public int SupplierId { get; set; }

        /// <summary>
        /// describes if this supplier is a main supplier. There can be only one main supplier
        /// </summary>
        public bool IsMainSupplier { get; set; }

        /// <summary>
        ///  describes the order number of the supplier
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// the buying price, if not filled the default supplier price is not changed
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BuyingPrice { get; set; }

        /// <summary>
        /// defauls to true, if false the tax is added on the buying price
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [DefaultValue(true)]
        public bool? BuyingPriceExclusive { get; set; }

        /// <summary>
        /// min order quantity defaults to one
        /// </summary>
        [DefaultValue(1)]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? MinOrderQuantity { get; set; }

        /// <summary>
        /// minimum order quantity 
        /// </summary>
        [DefaultValue(1)]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? UnitQuantity { get; set; }
    }
}
