/*
 * Base64 file content with a name, optional expiry time and optional role id.
 */
using System;

namespace Zalrotor.Api.Models
{
    public class BlobApiModel
    {
        public string FileName { get; set; }
        public DateTime? ExpireByTime { get; set; }
        public string DataBase64 { get; set; }
        public int? RequiredRoleId { get; set; }
    }
}
