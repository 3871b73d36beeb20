/*
 * One user account with role, login and contact data, PIN, display settings and optional branch
 * and region ids; only InitialPassword is left out of JSON when null.
 */
using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    public class UserApiModel
    {
        public int Id { get; set; }

        public int RoleId { get; set; }

        public string Username { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string InitialPassword { get; set; }

        public string Email { get; set; }

        public string RealName { get; set; }

        public string LanguageIsoCode { get; set; }

        public string Pin { get; set; }

        public string UserColor { get; set; }

        public bool IsLeftHanded { get; set; }

        public int? BranchId { get; set; }

        public int? RegionId { get; set; }
    }
}
