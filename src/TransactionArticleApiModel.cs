using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
   /// <summary>
   /// the article data entry of a transaction. 
   /// Represents each line of the transaction including the article und optional discounts
   /// </summary>
    public class TransactionArticleApiModel
    {
        /// <summary>
        /// order in the receipt index
        /// </summary>
        public int ReceiptPosition { get; set; }

        /// <summary>
        /// the article id either article id or articleNumber have to be filled
        /// </summary>
        public int ArticleId { get; set; }

        /// <summary>
        /// alternatively the the article number can be specified. If both are missing the server will abort the request
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ArticleNumber { get; set; }

        /// <summary>
        /// optinal article group id. If not provided the current article group from the article is used. Only relevant for service articles.
        /// Note this property is not filled when the transaction is returned from the API
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ArticleGroupId { get; set; }

        /// <summary>
        /// the overwriten core article title optional
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// quantity to be sold
        /// </summary>
        public decimal? Quantity { get; set; }

        /// <summary>
        /// tax rate to apply if the article has no tax rate or to overwrite the tax percent of the article
        /// </summary>
        public decimal? TaxRate { get; set; }

        /// <summary>
        /// the pricelevel to apply. If not filled the price level of the customer is used
        /// </summary>
        public int? PriceLevel { get; set; }

        /// <summary>
        /// optional buying price to be saved with transaction
        /// </summary>
        public decimal? BuyingPrice { get; set; }

        /// <summary>
        /// unit price excl or incl inclusive taxes based on the fields PricesExclusiveTax in the transaction object.
        /// Only used when the price should be overwritten. The price is usually taken from the actual configured article prices.
        /// </summary>
        public decimal? UnitPrice { get; set; }

        /// <summary>
        /// positiv or negativ value as discount on row level. The property Discount is a duplicate of the Price value
        /// </summary>
        public decimal? Discount { get; set; }

        /// <summary>
        /// percentual discount (e.g. 15,86). Duplicate of the 'Discount' property
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? DiscountPercent { get; set; }

        /// <summary>
        /// optional besides of the unit price, total price of the article line. If none is provided it is calculated by the unit price and related discounts
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price { get; set; }
    }
}
