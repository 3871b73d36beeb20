/*
 * Carries one article as JSON: ids and group titles, unit and tax data, stock flags, a base price
 * with nine optional price levels, sale data, media, identifications, suppliers and per-language
 * texts. Most optional members are nullable and marked so Json.NET omits them from output when
 * null, so a reader sees an absent field rather than a zero or false. Title and UnitShortTitle
 * carry Required for data-annotation validation.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Zalrotor.Api.Models
{
   public class ArticleApiModel
    {
        /// <summary>
        /// Non-nullable, so it is always written and reads as 0 when incoming JSON has no id.
        /// </summary>
        public int Id { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ArticleGroupId { get; set; }

        /// <summary>
        /// Group titles come as plain strings here and again per language below; each may be null
        /// on its own.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MainGroupTitle { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TradeGroupTitle { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ArticleGroupTitle { get; set; }

        /// <summary>
        /// Not marked to skip nulls, so a missing article number is written as null rather than
        /// omitted.
        /// </summary>
        public string ArticleNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MainArticleId { get; set; }

        /// <summary>
        /// Required fails validation for a null, empty or whitespace-only string.
        /// </summary>
        [Required]
        public string Title { get; set; }

        /// <summary>
        /// Always written; an unset rate serializes as 0.
        /// </summary>
        public decimal TaxRate { get; set; }

        /// <summary>
        /// Same Required rule as Title: null, empty or whitespace-only fails validation.
        /// </summary>
        [Required]
        public string UnitShortTitle { get; set; }

        /// <summary>
        /// Optional quantity per unit; null leaves it out, which differs from sending 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? QuantityPerUnit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? UnitTareGrams { get; set; }

        /// <summary>
        /// Any short value is accepted; this class applies no range check.
        /// </summary>
        public short Status { get; set; }

        /// <summary>
        /// Nullable, so an unknown stock stays distinct from a stock of 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Stock { get; set; }

        /// <summary>
        /// Plain bools are always written and default to false when missing from incoming JSON.
        /// </summary>
        public bool IgnoreStock { get; set; }

        public bool IsDiscountLocked { get; set; }

        /// <summary>
        /// Not marked to skip nulls, so a null array is written as null and an empty one as [].
        /// </summary>
        public AttributeApiModel[] Attributes { get; set; }

        /// <summary>
        /// Buying price and Price are always written and default to 0 when unset.
        /// </summary>
        public decimal BuyingPrice { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// Price1 through Price9 are optional extra levels; each null level is left out on its own,
        /// so a payload may carry any subset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Price9 { get; set; }

        /// <summary>
        /// Sale price and SaleValidThru are set independently of each other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? SalePrice { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SaleValidThru { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? RequiredAge { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? WarrantyDays { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string WarrantyText { get; set; }

        /// <summary>
        /// Typed as AttributeApiModel[], the same element type as Attributes, and written as null
        /// when unset.
        /// </summary>
        public AttributeApiModel[] Images { get; set; }

        /// <summary>
        /// Optional identification values, each with its own quantity and print flag.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ArticleIdentificationApiModel[] Identifications { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ArticleSupplierApiModel[] Suppliers { get; set; }

        /// <summary>
        /// Nullable, so the JSON can leave out whether variations exist instead of sending false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? HasVariations { get; set; }

        /// <summary>
        /// Free-form tags; a null array is omitted, an empty one is written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string[] Tags { get; set; }

        /// <summary>
        /// German article title
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TitleDe { get; set; }

        /// <summary>
        /// English article title
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TitleEn { get; set; }

        /// <summary>
        /// French article title
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TitleFr { get; set; }

        /// <summary>
        /// Italian article title
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TitleIt { get; set; }

        /// <summary>
        /// German article description
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DescriptionDe { get; set; }

        /// <summary>
        /// English article description
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DescriptionEn { get; set; }

        /// <summary>
        /// French article description
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DescriptionFr { get; set; }

        /// <summary>
        /// Italian article description
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DescriptionIt { get; set; }

        /// <summary>
        /// German warranty text
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string WarrantyTextDe { get; set; }

        /// <summary>
        /// English warranty tet
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string WarrantyTextEn { get; set; }

        /// <summary>
        /// French warranty tet
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string WarrantyTextFr { get; set; }

        /// <summary>
        /// Italian warranty tet
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string WarrantyTextIt { get; set; }

        /// <summary>
        /// German ArticleGroup MainGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MainGroupTitleDe { get; set; }

        /// <summary>
        /// English ArticleGroup MainGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MainGroupTitleEn { get; set; }

        /// <summary>
        /// French ArticleGroup MainGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MainGroupTitleFr { get; set; }

        /// <summary>
        /// Italian ArticleGroup MainGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MainGroupTitleIt { get; set; }

        /// <summary>
        /// German ArticleGroup TradeGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TradeGroupTitleDe { get; set; }

        /// <summary>
        /// English ArticleGroup TradeGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TradeGroupTitleEn { get; set; }

        /// <summary>
        /// French ArticleGroup TradeGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TradeGroupTitleFr { get; set; }

        /// <summary>
        /// Italian ArticleGroup TradeGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TradeGroupTitleIt { get; set; }

        /// <summary>
        /// German ArticleGroup ArticleGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ArticleGroupTitleDe { get; set; }

        /// <summary>
        /// English ArticleGroup ArticleGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ArticleGroupTitleEn { get; set; }

        /// <summary>
        /// French ArticleGroup ArticleGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ArticleGroupTitleFr { get; set; }

        /// <summary>
        /// Italian ArticleGroup ArticleGroupTitle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ArticleGroupTitleIt { get; set; }

        /// <summary>
        /// Accessory article ids as a plain int array, omitted when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int[] AccessoryArticleIds { get; set; }

        /// <summary>
        /// Like HasVariations, null leaves the flag out instead of sending false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? HasSetArticles { get; set; }
    }
}
