/*
 * Bank request shapes: creating takes a name, and editing adds a status and a modification
 * timestamp.
 */
using System;
using System.Text.Json.Serialization;

using System.ComponentModel.DataAnnotations;

namespace Domain.DTOs.Banco
{

    public class BancoDTOCreate
    {

        [Required]
        public string Nombre { get; set; }


    }
    public class BancoDTOEdit : BancoDTOCreate
    {
        /// <summary>
        /// Excluded from JSON, so it keeps the UTC time at which the object was constructed.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset FechaModificacion { get; set; } = DateTimeOffset.UtcNow;

        [Required]
        public bool Estado { get; set; }
    }
}
