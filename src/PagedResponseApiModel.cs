using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
   /// <summary>
   /// base class for a RESTful web service response to represent a list API call responses in a paged format
   /// </summary>
    public class PagedResponseApiModel : BaseResponseApiModel
    {
        /// <summary>
        /// Total pages based on the total count in the database and the page size of the request parameters
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalPages { get; set; }

        /// <summary>
        /// current page, based on the page of the request parameters
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Page { get; set; }

        /// <summary>
        /// the page size of the request or a defualt of 101
        /// Note that the Result can contain more entries then the page size since the server will continue loading data until it
        /// reaches the next data change.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PageSize { get; set; }
    }

    /// <summary>
    /// base class for a RESTful web service response to represent a list API call responses in a paged format
    /// </summary>
    public class PagedResponseApiModel<TResult> : BaseResponseApiModel<TResult>
    {
        /// <summary>
        /// Total pages based on the total count in the database and the page size of the request parameters
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalPages { get; set; }

        /// <summary>
        /// current page, based on the page of the request parameters
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Page { get; set; }

        /// <summary>
        /// the page size of the request or a defualt of 101
        /// Note that the Result can contain more entries then the page size since the server will continue loading data until it
        /// reaches the next data change.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PageSize { get; set; }
    }
}
