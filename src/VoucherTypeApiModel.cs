using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// represents vouchers types and vouchers
    /// </summary>
    public class VoucherTypeApiModel
    {
        /// <summary>
        /// the unique voucher type id defaults to null when voucher types are created
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// descriptive formatted title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// optional discount text
        /// </summary>
        public string Discount { get; set; }

        /// <summary>
        /// voucehr valid from date
        /// </summary>
        public DateTime? ValidFrom { get; set; }

        /// <summary>
        /// valid thru date
        /// </summary>
        public DateTime? ValidThru { get; set; }

        /// <summary>
        /// minimal value of the value that can be loaded on the voucher
        /// </summary>
        public decimal? MinimalVoucherValue { get; set; }

        /// <summary>
        /// true if the full voucher value amount can be used on the transaction with a discount value
        /// </summary>
        public decimal? ValidFromAmount { get; set; }

        /// <summary>
        /// if not null can only articles with this article group be sold
        /// </summary>
        public int? ValidForArticleGroupId { get; set; }

        /// <summary>
        /// expect this parameter, must normally be set to 1
        /// </summary>
        public bool? CumulateDiscounts { get; set; }

        /// <summary>
        /// expect this parameter, must normally be set to 1
        /// </summary>
        public bool? CumulateVouchers { get; set; }

        /// <summary>
        /// list of vouchers, sometimes none are provided when we have a generated voucher without a fixed voucher id
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<VoucherApiModel> Vouchers { get; set; }

        /// <summary>
        /// if the vouchers are payed with a special payment type, its name is supplied here
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PaymentType { get; set; }

        /// <summary>
        /// if the voucher type can only be used on one single branch the branch id could be should
        /// filled when the voucher type is created
        /// </summary>
        public int? ValidForBranchId { get; set; }
    }
}
