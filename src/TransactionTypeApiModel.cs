using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// Deternimes the kind of transaction
    /// </summary>
    public class TransactionTypeApiModel
    {
        /// <summary>
        /// unique transaction type in the database
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// formatted display title, may contain more then one language
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// optional description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// true for sales related purchases e.g. normal cashier, false for intern or financial transactions like bank transfers
        /// </summary>
        public bool SalesRelated { get; set; }

        /// <summary>
        /// true if at least one payment has to be selected
        /// </summary>
        public bool RequiresPayment { get; set; }

        /// <summary>
        /// true if articles must be referenced
        /// </summary>
        public bool RequiresArticles { get; set; }
    }
}
