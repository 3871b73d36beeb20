using Newtonsoft.Json;
using System.Linq;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// a transaction payment entry represents one single payment input by the customer. Payments are used to balance/pay transactions 
    /// and must be assigned to the transaction by specifying the transactionId.
    /// An open transaction must not balance to zero, this could mean that payments or vouchers are missing.
    /// </summary>
    public class TransactionPaymentApiModel
    {
        /// <summary>
        /// Id of the payment type. In most cases you only can define a finate count of payment types and you could initially import them from the GetPaymentTypes method.
        /// Note that not all parameters are filled. Use either paymentTypeId or payment type title only. If both are missing the server will return an error 
        /// ("Invalid payment type e.g. no 'Cash' or 'Voucher'). If the payment type exists but is invalid because it represents a wrong target e.g. you
        /// want to pay a transaction with a refund payment or vice versa the server will display another error: "Invalid refund payment".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PaymentTypeId { get; set; }
        
        /// <summary>
        /// resolved title of the payment type, the search may be in several languages. Payment type title must not be filled, when using paymentTypeId
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Title { get; set; }

        /// <summary>
        /// determines if the payment is a refund and must be was subtracted. 
        /// Usually refund payments are negative but with this flag the payment is substracted from the total(balance for pay-open transactions). A refund payment type is found with the exact same title as the the cash or payment title but with 'Refund' prefix. E.g. 'Refund Cash'
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Debit { get; set; }

        /// <summary>
        /// non negative amount of the payment. When emitting (concerted sale of goods) the amount must be non negativ
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// currency to pay with. Sytem or client defined two or three-letter string representing the country for currency Determination. Defaults to system currency when not supplied.
        /// The string must be a supported ISO4217 Currency.
        /// This field may only be populated for initial (paying) and booking transactions. 
        /// Age settlement or reservations are not supported
        /// </summary>
        public string CurrencyIsoCode { get; set; }

        /// <summary>
        /// when the transaction has a currency iso code the calculated exchange rate of the EUB rate and the fees for exchanging the payment from currency-to-currency. 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ExchangeRate { get; set; }

        /// <summary>
        /// name on the card, only for card receipts of print template must paint the name of the crad 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CardName { get; set; }
    }

}
