/*
 * Declares a nested species-to-form sprite map and a source-generated JSON context that serializes
 * it and three other data types with camelCase names.
 */
using PKHeX.Core;
using System.Text.Json;
using System.Text.Json.Serialization;

/// <summary>
/// Spritesheets starts empty, so JSON without it yields an empty map.
/// </summary>
public class StaticSpeciesData
{
    // species => form => data
    public Dictionary<string, Dictionary<string, SpriteInfo>> Spritesheets { get; set; } = [];
}

// Source generation context for serialization
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(StaticSpeciesData))]
[JsonSerializable(typeof(StaticOthersData))]
[JsonSerializable(typeof(StaticEvolvesData))]
[JsonSerializable(typeof(StaticSpritesheetsData))]
public partial class StaticDataJsonContext : JsonSerializerContext;
