using System.Linq;
using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// a voucher as booked on the transaction
    /// </summary>
    public class TransactionVoucherApiModel
    {
        /// <summary>
        /// optinal voucher type id with it the voucher was created or should be created. If the voucher type id is not provided the voucher type is resolved by the voucherId
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VoucherTypeId { get; set; }
        
        /// <summary>
        /// an existing or new voucher id. When saved, the new (or updated) voucher balance can be read from the voucher service
        /// </summary>
        public string VoucherId { get; set; }

        /// <summary>
        /// store amount of the voucher. If the amount is less then the valid minimum voucher value for the voucher type the value is raised up to the link minimum value
        /// </summary>
        public decimal? Amount { get; set; }
    }
}
