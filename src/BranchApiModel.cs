using Newtonsoft.Json;
using System;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// represents a branch<br/>
    /// Note that every branch has at least one store, so the total number of branches is so usually not high.
    /// </summary>
    public class BranchApiModel
    {
        /// <summary>
        /// unique branch id in the database
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// branch name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// tax number, depends on country setting. 
        /// Most European countries use a VAT identification number(VAT ID) in the format country code + numbers, all written without spaces.
        /// </summary>
        public string TaxNumber { get; set; }

        /// <summary>
        /// place or city where the branch is located
        /// </summary>
        public string Place { get; set; }

        /// <summary>
        /// when the day starts. In demand areas (e.g. restaurants) it might be that the
        /// opening day actually is in the morning or at night at 02.00. Because of this there can
        /// be a day start other than 00.00
        /// </summary>
        public TimeSpan DayStart { get; set; }

        /// <summary>
        /// a global location number that can be used to identify the location
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Gln { get; set; }

        /// <summary>
        /// the region title, depends on country setting
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RegionTitle { get; set; }

        /// <summary>
        /// the main store, used to calculate stock values
        /// </summary>
        public int? MainStoreId { get; set; }
    }
}
