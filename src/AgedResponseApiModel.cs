/*
 * Two response shapes that add a tick count for data age and an optional list of deleted ids to a
 * base response, one without and one with a typed result.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zalrotor.Api.Models
{
    public class AgedResponseApiModel<TId> : BaseResponseApiModel
    {
        public long DataAgeTicks { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<TId> DeletedIds { get; set; }
    }

    public class AgedResponseApiModel<TId, TResult> : BaseResponseApiModel<TResult>
    {
        public long DataAgeTicks { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<TId> DeletedIds { get; set; }
    }
}
