using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using PKVault.Backend.Models;

namespace PKVault.Backend.Models;

[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(StaticSpeciesData))]
[JsonSerializable(typeof(StaticEvolvesData))]
[JsonSerializable(typeof(StaticOthersData))]
[JsonSerializable(typeof(StaticSpritesheetsData))]
public partial class StaticDataJsonContext : JsonSerializerContext;
