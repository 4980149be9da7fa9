/*
 * Carries one capital investment's data in plain settable properties; no validation attributes are
 * declared, so DataAnnotations validation finds nothing to check here.
 */
using System;

namespace Domain
{
    public class CapitalInversion
    {
        public string NombreInversor { get; set; }
        public decimal RubroInversion { get; set; }
        public string DetalleInversion { get; set; }
        public string FuenteIngresoProveedor { get; set; }
        public decimal TasaInteresProveedor { get; set; }
        public decimal TasaInteresInversor { get; set; }
        public DateTimeOffset PlazoPagoProveedor { get; set; }
        public DateTimeOffset PlazoPagoInversor { get; set; }
        public bool Estado { get; set; }
    }
}
