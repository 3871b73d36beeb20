/*
 * Pairs an id with a decimal bonus points value.
 */
using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    public class CustomerBonusPointsApiModel
    {
        public int Id { get; set; }
        public decimal CustomerBonusPoints { get; set; }
    }
}
