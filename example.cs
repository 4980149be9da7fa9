#:project src/Domain.csproj
#:property PublishAot=false
// A web API's part: binds a JSON body from stdin to the DTO named by args[0], validates it and writes it back.
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

var type = typeof(Domain.CapitalInversion).Assembly.GetTypes().First(t => t.Name == args[0]);
var dto = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type)!;
var errors = new List<ValidationResult>();
Validator.TryValidateObject(dto, new ValidationContext(dto), errors, true);
foreach (var error in errors)
{
    Console.WriteLine(error.ErrorMessage);
}
Console.WriteLine(JsonSerializer.Serialize(dto, type));
