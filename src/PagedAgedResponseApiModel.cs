using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// base class for a RESTful web service response to represent a list API call responses in a paged format
    /// with a chache key. The list contains incrementally all changes. Tt includes a a DataAgeTicks value
    /// to map an internal DateTime value randomly created key when the backend data was last changed.If the random key changes the data must be reloaded.
    /// </summary>
    public class PagedAgedResponseApiModel<TId> : PagedResponseApiModel
    {
        /// <summary>
        /// Internal data version that represents a DateTime value.
        /// If this value changes your cache must be cleared and the new data must be loaded completely. 
        /// If not, you can request only newer items by specifying the changedSinceTicks parameter accordingly
        /// A artibrary the key is re-generated every month or every now and then
        /// </summary>
        public long DataAgeTicks { get; set; }

        /// <summary>
        /// deleted items since the ChangedSinceTicks in the filter parameters
        /// they are only returned when the ChangedSinceTicks value was given.
        /// Note This property is only filled when the Data age on the request parameter is filled and equals to the DataAgeTicks that was responsed
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<TId> DeletedIds { get; set; }
    }

    /// <summary>
    /// base class for a RESTful web service response to represent a list API call responses in a paged format
    /// with a chache key. The list contains incrementally all changes.
    /// It includes a DataAgeTicks value to map an internal DateTime value randomly created key when the backend data was last changed.
    /// If the random key changes the data must be reloaded.
    /// </summary>
    public class PagedAgedResponseApiModel<TId, TResult> : PagedResponseApiModel<TResult>
    {
        /// <summary>
        /// Internal data version that represents a DateTime value.
        /// If this value changes your cache must be cleared and the new data must be loaded completely. 
        /// If not, you can request only newer items by specifying the changedSinceTicks parameter accordingly
        /// A artibrary the key is re-generated every month or every now and then
        /// </summary>
        public long DataAgeTicks { get; set; }

        /// <summary>
        /// deleted items since the ChangedSinceTicks in the filter parameters
        /// they are only returned when the ChangedSinceTicks value was given. 
        /// Note This property is only filled when the Data age on the request parameter is filled and equals to the DataAgeTicks that was responsed
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<TId> DeletedIds { get; set; }
    }
}
