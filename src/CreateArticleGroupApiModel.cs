/*
 * Input for creating an article group from three title strings and an inoperative flag; it carries
 * no id.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalrotor.Api.Models
{
   public class CreateArticleGroupApiModel
    {
        public string MainGroupTitle { get; set; }

        public string TradeGroupTitle { get; set; }

        public string ArticleGroupTitle { get; set; }

        public bool IsInoperative { get; set; }
    }
}
