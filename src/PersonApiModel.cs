using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// a person in the database e.g. a user or a customer
    /// </summary>
    public class PersonApiModel
    {
        /// <summary>
        /// unique person id in the database
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// language iso code (ISO 639-1) of the language
        /// </summary>
        public string LanguageId { get; set; }

        /// <summary>
        /// display name, in long and short name shortend by brackets, e.g. Comtesse de la Fontaine (C. de la F.)
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// true if the person is a company, in this case the company name property is filled
        /// </summary>
        public bool IsCompany { get; set; }

        /// <summary>
        /// if the person is a company this property is filled with the company name
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// a salulation key [M/F]
        /// </summary>
        public string Salutation { get; set; }

        /// <summary>
        /// salulation title, use this title in CRM applications e.g. "Sehr geehrte Frau"
        /// </summary>
        public string SalutationTitle { get; set; }

        /// <summary>
        /// customer firstname, includes title or noble title
        /// </summary>
        public string Firstname { get; set; }

        /// <summary>
        /// customer name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// street in which the customer lives
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// building number
        /// </summary>
        public string StreetNumber { get; set; }

        /// <summary>
        /// optional street supplement
        /// </summary>
        public string StreetSupplement { get; set; }

        /// <summary>
        /// optional po box number
        /// </summary>
        public string PoBox { get; set; }

        /// <summary>
        /// zip or postal code
        /// </summary>
        public string Zip { get; set; }

        /// <summary>
        /// residency city
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// country code iso code (ISO 3166-1 alpha-2)
        /// </summary>
        public string CountryIsoCode { get; set; }

        /// <summary>
        /// optional email address
        /// </summary>
        public string ContactEmail { get; set; }

        /// <summary>
        /// optional phone number
        /// </summary>
        public string ContactPhone { get; set; }

        /// <summary>
        /// optional phone number
        /// </summary>
        public string ContactMobile { get; set; }


        /// <summary>
        /// short display warning with most important indications. e.g. pay only cash, limit 1000USD, no open invoice posts, no tobacco articles sold to me,
        /// </summary>
        public string DisplayWarning { get; set; }

        /// <summary>
        /// optional possible detail notes for the customer
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Notes { get; set; }

        /// <summary>
        /// optional birthdate, format yyyy-MM-dd
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Birthdate { get; set; }

        /// <summary>
        /// optional customer number if person is a customer
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerNumber { get; set; }

        /// <summary>
        /// When the person is a customer the linked card number
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CardNumber { get; set; }

        /// <summary>
        /// optional bonus point value, if person is a customer
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CustomerBonusPoints { get; set; }

        /// <summary>
        /// optional account amount, if person is a customer
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CustomerAccountAmount { get; set; }

        /// <summary>
        /// optional customer group number if person is a customer. S for a silver customer, M for a gold customer
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string[] CustomerGroups { get; set; }

        /// <summary>
        /// optional customer bonus profile number. This is the number used when searching or adding customer profiles
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerProfile { get; set; }

        /// <summary>
        /// supplier number e.g. google itunes, facebook ads
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SupplierNumber { get; set; }

        /// <summary>
        /// formatted multi-line address resolved by the person data
        /// </summary>
        /// <returns>a multi-line address on a single string with \r\n line breaks</returns>
        public string GetAddress()
        {
            // Lines are collected in order and joined at the end, so optional parts such as the
            // company name or street supplement simply leave no blank line when missing.
            var lines = new List<string>();
            if (!string.IsNullOrEmpty(CompanyName))
                lines.Add(CompanyName);

            // Null parts concatenate as empty strings, and Trim only removes the outer spaces.
            // With a missing salutation title this gives inner double spaces, e.g. "M  Anna
            // Meier".
            lines.Add((Salutation + " " + SalutationTitle + " " + Firstname + " " + Name).Trim());
            // Street and number are not trimmed, so when both are empty this line is a single
            // space rather than being dropped.
            lines.Add(Street + " " + StreetNumber);
            if (!string.IsNullOrEmpty(StreetSupplement))
                lines.Add(StreetSupplement);

            string country = "";
            // Only the code "CH" is omitted from the last line, so addresses inside that country
            // show no country code while all others, for example "DE", get it appended after the
            // city. A null code compares as unequal and adds nothing visible.
            if (CountryIsoCode != "CH")
                country = CountryIsoCode;
            // Example: Zip "8000", City "Zurich", CountryIsoCode "CH" gives "8000 Zurich"; with
            // "DE" it gives "8000 Zurich DE".
            lines.Add((Zip + " " + City + " " + country).Trim());
            // Lines are separated by "\r\n" with no trailing line break after the last one.
            return string.Join("\r\n", lines);
        }
    }
}
