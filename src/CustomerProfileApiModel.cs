using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// a customer profile data complex object contains settings for prices and bonus points
    /// </summary>
    public class CustomerProfileApiModel
    {
        /// <summary>
        /// unique customer profile id in the database
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// descriptive title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// true if this profile is used as the default(if customer has no special bonus rule). 
        /// One profile must be marked as default
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// optional price level that should be used for articles with this customer relation
        /// </summary>
        public int? PriceLevel { get; set; }

        /// <summary>
        /// optional bonus factor that should be used when booking the receipt for this customer. The factor multiplicated with the total determines the bonus points. It should be a value between 1 and 100
        /// </summary>
        public decimal? BonusFactor { get; set; }
    }
}
