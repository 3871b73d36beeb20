using System.Net.Http;
using System.Net.Http.Headers;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// defines the person search input
    /// </summary>
    public class PersonSearchApiModel
    {
       /// <summary>
       /// optional person number in zalrotor
       /// </summary>
        public string PersonNumber { get; set; }

        /// <summary>
        /// optional card number
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// optional email address
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// optional birthdate
        /// </summary>
        public string Birthdate { get; set; }

        /// <summary>
        /// first name
        /// </summary>
        public string Firstname { get; set; }

        /// <summary>
        /// last name
        /// </summary>
        public string Name { get; set; }
    }
}
