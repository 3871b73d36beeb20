/*
 * One invoice with its number, three dates, total and open amount, the person id it belongs to,
 * and a list of long values under Transactions.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zalrotor.Api.Models
{
    public class InvoiceApiModel
    {
        public int Id { get; set; }

        public string InvoiceNumber { get; set; }

        public DateTime PerDate { get; set; }

        public DateTime? PaymentDate { get; set; }

        public DateTime? DatePayed { get; set; }

        public decimal AmountOpen { get; set; }

        public decimal Amount { get; set; }

        public int PersonId { get; set; }

        public IList<long> Transactions { get; set; }
    }
}
