/*
 * Investment-capital data shapes: the create shape carries the investor, provider, interest rates
 * and payment deadlines, the edit shape adds a status flag, and the view shape extends the domain
 * entity with one extra name field.
 */
using System;
using System.Text.Json.Serialization;

using System.ComponentModel.DataAnnotations;

namespace Domain.DTOs.CapitalInversion
{

    public class CapitalInversionDTOCreate
    {

        [Required]
        public string NombreInversor { get; set; }

        /// <summary>
        /// Declared nullable so that Required rejects a missing or null value.
        /// </summary>
        [Required]
        public decimal? RubroInversion { get; set; }

        [Required]
        public string DetalleInversion { get; set; }

        [Required]
        public string FuenteIngresoProveedor { get; set; }

        [Required]
        public decimal TasaInteresProveedor { get; set; }

        [Required]
        public decimal TasaInteresInversor { get; set; }

        [Required]
        public DateTimeOffset PlazoPagoProveedor { get; set; }

        [Required]
        public DateTimeOffset PlazoPagoInversor { get; set; }
    }

    public class CapitalInversionDTOEdit : CapitalInversionDTOCreate
    {
        [Required]
        public bool Estado { get; set; }
    }

    /// <summary>
    /// Inherits every member of the domain entity and adds only a display name.
    /// </summary>
    public class CapitalInversionDTOView : Domain.CapitalInversion
    {
        public string NombreEmpresaMaestra { get; set; }

    }
    
}
