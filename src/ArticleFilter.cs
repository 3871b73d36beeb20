using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// a filter that is applied in the get articles method
    /// </summary>
    public class ArticleFilter
    {
        /// <summary>
        /// return articles with changes since this date time . The date time is combined with a
        /// randomly created key that defines the version of the repository.The key is regenerated
        /// once a month and when neccessary. When the key has changed all articles including deleted articles will be returned
        /// </summary>
        public long? ChangedSinceTicks { get; set; }

        /// <summary>
        /// all prices of the article, not only the valid prices are included
        /// </summary>
        public bool? IncludeAllPrices { get; set; }

        /// <summary>
        /// include current stock values
        /// </summary>
        public bool? IncludeStock { get; set; }

        /// <summary>
        /// include tags
        /// </summary>
        public bool? IncludeTags { get; set; }

        /// <summary>
        /// ignore identifications such as ean codes or model numbers
        /// </summary>
        public bool? IgnoreIdentifications { get; set; }

        /// <summary>
        /// ignore suppliers
        /// </summary>
        public bool? IgnoreSuppliers { get; set; }

        /// <summary>
        /// filter for main articles
        /// </summary>
        public int? MainArticleId { get; set; }

        /// <summary>
        /// use paging and return this page
        /// </summary>
        public int? Page { get; set; }

        /// <summary>
        /// use pating with this page size
        /// </summary>
        public int? PageSize { get; set; }

        /// <summary>
        /// return only articles with this tag
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// Builds the query string for the get articles request. Only parameters with a value are
        /// emitted, so an empty filter yields no query string and the server uses its own defaults.
        /// </summary>
        internal string ToQueryString()
        {
            List<string> args = new List<string>();
            if (ChangedSinceTicks.HasValue)
                args.Add($"changedSinceTicks={ChangedSinceTicks.Value}");
            // An empty or null tag is skipped entirely rather than sent as "tag=". The tag is
            // escaped, so characters such as '&', '#' or spaces reach the server as part of it.
            if (!string.IsNullOrEmpty(Tag))
                args.Add("tag=" + System.Uri.EscapeDataString(Tag));
            if (IgnoreIdentifications.HasValue)
                args.Add($"ignIdents={IgnoreIdentifications.Value}");
            if (IgnoreSuppliers.HasValue)
                args.Add($"ignSupp={IgnoreSuppliers.Value}");
            if (IncludeAllPrices.HasValue)
                args.Add($"inclAllPrices={IncludeAllPrices.Value}");
            if (IncludeStock.HasValue)
                args.Add($"inclStock={IncludeStock.Value}");
            if (IncludeTags.HasValue)
                args.Add($"inclTags={IncludeTags.Value}");
            if (MainArticleId.HasValue)
                args.Add($"mainArticleId={MainArticleId.Value}");
            if (PageSize.HasValue)
                args.Add($"pageSize={PageSize.Value}");
            if (Page.HasValue)
                args.Add($"page={Page.Value}");

            // With no arguments the result is an empty string, so the caller can always append the
            // return value to the path without checking for a leading "?".
            if (!args.Any()) return "";
            // Example: Page 2 and PageSize 50 give "?pageSize=50&page=2", in the fixed order of
            // the checks above, not the order the properties were set.
            return "?" + string.Join("&", args);
        }
    }
}
