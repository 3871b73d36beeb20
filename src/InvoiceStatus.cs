using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Zalrotor.Api.Models
{
   /// <summary>
   /// possible values for an invoice status
   /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum InvoiceStatus
    {
        /// <summary>
        /// Serialized as the member name string ("Open", "Payed") by the StringEnumConverter, so
        /// renaming a member changes the wire value.
        /// </summary>
        Open,
        Payed,
    }


}
