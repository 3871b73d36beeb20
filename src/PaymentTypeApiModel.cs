using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// payment types can be defined for financial transactions
    /// </summary>
    public class PaymentTypeApiModel
    {
        /// <summary>
        /// unique payment type id in the database
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// name of the payment type
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// optional second title used for debit entries
        /// </summary>
        public string TitleDebit { get; set; }

        /// <summary>
        /// true if the payment type is actually a cash payment
        /// </summary>
        public bool IsCash { get; set; }

        /// <summary>
        /// optional currency iso code (ISO 4217), when not empty requires exchange rates from from currency to base currency
        /// a list of iso currency codes can be found here http://en.wikipedia.org/wiki/ISO_4217#Active_codes
        /// </summary>
        public string CurrencyIsoCode { get; set; }
    }
}
