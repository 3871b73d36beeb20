using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// a reservation with some articles
    /// </summary>
    public class ReservationApiModel
    {
        /// <summary>
        /// create a new model, initialize ReservationArticle list to avoid null reference exceptions
        /// </summary>
        public ReservationApiModel()
        {
            // The list is created up front so callers can add articles or iterate without a null
            // check. When deserializing, Json.NET fills this existing list unless it replaces it,
            // and an explicit null in the JSON still sets the property to null, so code reading a
            // deserialized reservation should not assume the list is present.
            ReservationArticles = new List<ReservationArticleApiModel>();
        }

        /// <summary>
        /// unique reservation id in the database
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// reservation type, e.g. reservation, delivery (lieferung), repair (reparatur), request for offer (offertanfrage), etc
        /// used when you use multiple types
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ReservationTypeId { get; set; }

        /// <summary>
        /// descriptive part of the reservation type
        /// </summary>
        public string ReservationTypeTitle { get; set; }

        /// <summary>
        /// date and time of the creation
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// id of the user that has created the reservation
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CreatedUserId { get; set; }

        /// <summary>
        /// Datum von
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ReservationFrom { get; set; }

        /// <summary>
        /// Datum bis
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ReservationTo { get; set; }

        /// <summary>
        /// optinal resource id e.g. for beauty parlous
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// optional customer id
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CustomerId { get; set; }

        /// <summary>
        /// optional customer number, if not set the customer number is looked up by the id
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerNumber { get; set; }

        /// <summary>
        /// additional remarks for the reservation
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Remarks { get; set; }

        /// <summary>
        /// if true, the reservation is marked as completed
        /// </summary>
        public bool IsCompleted { get; set; }

        /// <summary>
        /// id of the user that has completed the reservation
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CompletedUserId { get; set; }

        /// <summary>
        /// optional reference from the caller during import, can be used as a unique identifier
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Reference { get; set; }

        /// <summary>
        /// articles that are used on this reservation
        /// </summary>
        public List<ReservationArticleApiModel> ReservationArticles { get; set; }
    }
}
