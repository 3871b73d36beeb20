using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// a key value pair representing some attribute of an article
    /// </summary>
    public class AttributeApiModel
    {
        /// <summary>
        /// name of the attribute
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// value of the attribute
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }

        /// <summary>
        /// optional description of the attribute
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// optional sort order
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sort { get; set; }
    }
}
