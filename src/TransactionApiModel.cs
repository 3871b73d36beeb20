using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// a complex dataset of a single transaction. The complete transaction with all articles, discounts and payments as one single object
    /// </summary>
    public class TransactionApiModel
    {
        /// <summary>
        /// initializes the arrays
        /// </summary>
        public TransactionApiModel()
        {
            // Both lists start empty so articles and payments can be added directly to a new
            // transaction. TransactionVouchers and ActivatedCoupons are not initialized and stay
            // null until assigned, and since they ignore null on serialization they are then left
            // out of the JSON.
            TransactionArticles = new List<TransactionArticleApiModel>();
            // Payments are kept separate from articles; Amount and AmountOpen are derived by the
            // server from both, so changing these lists on the client does not update those
            // totals.
            TransactionPayments = new List<TransactionPaymentApiModel>();
        }

        /// <summary>
        /// unique transaction id in the core database
        /// </summary>
        public long? Id { get; set; }

        /// <summary>
        /// type
        /// </summary>
        public int? TransactionTypeId { get; set; }

        /// <summary>
        /// formatted title for the transaction type
        /// </summary>
        public string TransactionTypeTitle { get; set; }

        /// <summary>
        /// did you ever use the purpose parameter when creating the transaction. Has no affect on the generation when saving.
        /// Used to select a application level print template etc. Only returned when selecting the transaction and not when saving it
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TransactionPurposeId { get; set; }

        /// <summary>
        /// formatted title for the transaction purpose
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TransactionPurposeTitle { get; set; }

        /// <summary>
        /// date of the sale in format yyyy-MM-dd may not have a time part
        /// </summary>
        public DateTime? SaleDay { get; set; }

        /// <summary>
        /// time of the sale in format yyyy-MM-dd HH:mm:ss
        /// </summary>
        public DateTime? SaleTime { get; set; }

        /// <summary>
        /// if a point of sale management is used this must show the point of sale id. 
        /// pointOfSaleId the can be created and modified manually. If no pos id is specified and an zalrotor-branch is created the branch id is used to generate a virtual pos id. 
        /// use virtual pos if no real-point-of-sale-management is used at all. 
        /// </summary>
        public int? PointOfSaleId { get; set; }

        /// <summary>
        /// not used, now store or branch id are used
        /// branch name of the branch
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BranchName { get; set; }

        /// <summary>
        /// not used store or branch id are used
        /// this id represents the id of the ABMANDALT table of the creator of this transaction
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BranchId { get; set; }

        /// <summary>
        /// responsible user id of the profile table that has created the transaction
        /// </summary>
        public int? UserId { get; set; }

        /// <summary>
        /// internal customer id, based on the customer number this is not parameter is optional
        /// </summary>
        public int? CustomerId { get; set; }

        /// <summary>
        /// the PersonApiModel if ones was loaded. Filled only when the customer number is set or the customer id is set.
        /// Not filled when the transaction has been saved
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public PersonApiModel Customer { get; set; }

        /// <summary>
        /// customer number, based on the internal customer id this is not parameter is optional
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerNumber { get; set; }

        /// <summary>
        /// not returned if the transaction has been saved. Filled when selecting transaction for display purposes
        /// total amount as customer will pay it, rounded. Sum of all articles and payments
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// amount really to pay. As we know it amount left after pre-paid amounts (which are typed as payments) have been substracted. This amount is usually the balance of transactions but might differ in this version of the API
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? AmountOpen { get; set; }

        /// <summary>
        /// optional printed over all remarks for the invoice
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// income(positive) or omission(negative) of bonus points.Is only really used if the receipt type is a sys item(prod.wert→Wert Bonuspunkte Einnahme und Ausgabe)
        /// </summary>
        public decimal? BonusPoints { get; set; }

        /// <summary>
        /// some integer for identifying the discount that should be applied to the complete transaction
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Discount { get; set; }

        /// <summary>
        /// transaction article items of the receipt
        /// </summary>
        public List<TransactionArticleApiModel> TransactionArticles { get; set; }

        /// <summary>
        /// transaction payments of the receipt
        /// </summary>
        public List<TransactionPaymentApiModel> TransactionPayments { get; set; }

        /// <summary>
        /// transaction vouchers
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<TransactionVoucherApiModel> TransactionVouchers { get; set; }

        /// <summary>
        /// optional currency the amounts are converted from
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ConvertFromCurrency { get; set; }

        /// <summary>
        /// optional a reservation or offer that was converted to this transaction
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReservationReference { get; set; }

        /// <summary>
        /// if the transaction was used to activate a coupon, the affected coupon.
        /// When saving/creating the transaction you can submit an array with coupon numbers 
        /// that should be activated in the same process
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> ActivatedCoupons { get; set; }

        /// <summary>
        /// new store id replacing the branch id
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? StoreId { get; set; }
    }
}
