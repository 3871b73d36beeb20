using Newtonsoft.Json;
using System;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// represents a voucher 
    /// </summary>
    public class VoucherApiModel
    {
        /// <summary>
        /// voucher id e.g. a 12 long number
        /// </summary>
        public string VoucherId { get; set; }

        /// <summary>
        /// current value
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Value { get; set; }

        /// <summary>
        /// owner of this voucher, or 0 if no one owns this voucher
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonId { get; set; }

        /// <summary>
        /// number of the person who has this voucher, if any
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerNumber { get; set; }

        /// <summary>
        /// date in the past, if the voucher was already added to the core system
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// last redemption date, if the voucher was already activated
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? LastRedemptionDate { get; set; }

        /// <summary>
        /// true if the check-in was successful
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Success { get; set; }

        /// <summary>
        /// optional related voucher type id
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VoucherTypeId { get; set; }

        /// <summary>
        /// optional voucher status flag, returned only when querying vouchers
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsActive { get; set; }
    }
}
