/*
 * A status code as an optional byte id with a text label.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalrotor.Api.Models
{
    public class StatusCodeApiModel
    {
        public byte? Id { get; set; }

        public string Label { get; set; }
    }
}
