/*
 * Collects optional person search criteria and turns them into a URL query string. Paging and
 * change-since values are added when set, text criteria when non-empty and escaped with
 * Uri.EscapeDataString, IsSupplier only when true. IsSupplier and ToQueryString are internal, so
 * only this assembly sets the flag or builds the query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Zalrotor.Api.Models
{
   public class PersonFilter
    {
        internal bool IsSupplier { get; set; }

        public long? ChangedSinceTicks { get; set; }

        public string Birthdate { get; set; }

        public string Email { get; set; }
        public string Name { get; set; }




        public string Firstname { get; set; }
        public string CustomerNumber { get; set; }
        public string CardNumber { get; set; }

        public int? Page { get; set; }

        public int? PageSize { get; set; }

        /// <summary>
        /// Example: Page 2 and Name "Ann Lee" give "?page=2&amp;name=Ann%20Lee"; with nothing set
        /// it returns an empty string, safe to append to a path.
        /// </summary>
        internal string ToQueryString()
        {
            var filter = new List<string>();

            // A false flag adds nothing; a true one is formatted as "True" with a capital letter.
            if (IsSupplier) filter.Add($"isSupplier={IsSupplier}");
            if (ChangedSinceTicks.HasValue) filter.Add($"changedSinceTicks={ChangedSinceTicks.Value}");
            if (PageSize.HasValue) filter.Add($"pageSize={PageSize.Value}");
            if (Page.HasValue) filter.Add($"page={Page.Value}");

            if (!string.IsNullOrEmpty(Birthdate)) filter.Add("birthdate=" + Uri.EscapeDataString(Birthdate));
            if (!string.IsNullOrEmpty(Email)) filter.Add("email=" + Uri.EscapeDataString(Email));
            if (!string.IsNullOrEmpty(Name)) filter.Add("name=" + Uri.EscapeDataString(Name));
            if (!string.IsNullOrEmpty(Firstname)) filter.Add("firstname=" + Uri.EscapeDataString(Firstname));
            if (!string.IsNullOrEmpty(CustomerNumber)) filter.Add("customerNumber=" + Uri.EscapeDataString(CustomerNumber));
            if (!string.IsNullOrEmpty(CardNumber)) filter.Add("cardNumber=" + Uri.EscapeDataString(CardNumber));

            return filter.Any() ? $"?{string.Join("&", filter)}" : "";
        }
    }
}
