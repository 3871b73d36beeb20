/*
 * One currency by ISO code with an optional exchange rate and a RoundTo value.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Zalrotor.Api.Models
{
    public class CurrencyApiModel
    {
        public string CurrencyIsoCode { get; set; }

        public decimal? ExchangeRate { get; set; }

        public decimal RoundTo { get; set; }
    }
}
