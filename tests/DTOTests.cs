/*
 * Tests the DTO contracts: each body is bound with System.Text.Json, checked with DataAnnotations,
 * and the result or serialized JSON is compared with what the API expects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Domain.DTOs.Banco;
using Domain.DTOs.CapitalInversion;
using Xunit;

public class DTOTests
{
    static bool Valida<T>(string json, out T dto)
    {
        dto = JsonSerializer.Deserialize<T>(json);
        // Passing true checks every validation attribute, not only Required; the errors are
        // dropped, so callers see only pass or fail.
        return Validator.TryValidateObject(dto, new ValidationContext(dto), new List<ValidationResult>(), true);
    }

    [Fact]
    public void Banco()
    {
        Assert.False(Valida<BancoDTOCreate>("{}", out _));
        Assert.True(Valida<BancoDTOEdit>("""{"Nombre":"BCP","Estado":true,"FechaModificacion":"2000-01-01T00:00:00Z"}""", out var edit));
        // Holds only if the edit DTO replaces the posted 2000 date with the current time.
        Assert.True(DateTimeOffset.UtcNow - edit.FechaModificacion < TimeSpan.FromMinutes(1));
    }

    [Fact]
    public void Vista()
    {
        var json = JsonSerializer.Serialize(new CapitalInversionDTOView { RubroInversion = 15000, NombreEmpresaMaestra = "Norte" });
        Assert.Contains("\"RubroInversion\":15000", json);
        Assert.Contains("\"NombreEmpresaMaestra\":\"Norte\"", json);
    }

    [Fact]
    public void InversionSinRubro()
    {
        var body = """{"NombreInversor":"Ana","DetalleInversion":"Local","FuenteIngresoProveedor":"Banco","Estado":true}""";
        Assert.False(Valida<CapitalInversionDTOEdit>(body, out _));
        // Adding only RubroInversion turns failure into success, so that field is required.
        Assert.True(Valida<CapitalInversionDTOEdit>(body.Replace("{", "{\"RubroInversion\":15000,"), out _));
    }
}
