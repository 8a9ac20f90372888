/*
 * Declares the JSON-shaped containers for sprite-sheet, reference and evolution data. Sprite data
 * is built either from a version and sheet bytes or by deserializing position maps. Reference
 * tables are fixed at construction. Evolution entries are keyed by a numeric id, with two
 * string-keyed lineage maps beside them.
 */
using PKHeX.Core;
using System.Text.Json;
using System.Text.Json.Serialization;

public class StaticSpritesheetsData(Version? remoteVersion, byte[] spritesheet)
{
    /// <summary>
    /// The primary constructor leaves Species and Items as empty maps. The JSON constructor starts
    /// RemoteVersion as null and Spritesheet as an empty array, and the serializer may then set
    /// them from matching JSON properties.
    /// </summary>
    public Version? RemoteVersion { get; set; } = remoteVersion;
    public byte[] Spritesheet { get; set; } = spritesheet;

    /// <summary>
    /// Sprite positions in the sheet, by species key and by item key.
    /// </summary>
    [JsonConstructor]
    public StaticSpritesheetsData(Dictionary<string, SpriteInfo> species, Dictionary<string, SpriteInfo> items) : this(null, Array.Empty<byte>())
    {
        Species = species;
        Items = items;
    }

    public Dictionary<string, SpriteInfo> Species { get; init; } = [];
    public Dictionary<string, SpriteInfo> Items { get; init; } = [];
}

public class StaticOthersData(
    Dictionary<byte, StaticVersion> Versions,
    Dictionary<int, StaticStat> Stats,
    Dictionary<int, StaticType> Types,
    Dictionary<int, StaticMove> Moves,
    Dictionary<int, StaticNature> Natures,
    Dictionary<int, StaticAbility> Abilities,
    StaticItemsData Items,
    Dictionary<byte, StaticGeneration> Generations,
    Dictionary<string, StaticPokedex> Pokedexes,
    Dictionary<string, StaticRibbon> Ribbons,
    Dictionary<byte, string> Languages,
    string EggSprite
)
{
    /// <summary>
    /// Each property is seeded from the same-named constructor parameter, and the init accessors
    /// stop reassignment after creation.
    /// </summary>
    public Dictionary<byte, StaticVersion> Versions { get; init; } = Versions;
    public Dictionary<int, StaticStat> Stats { get; init; } = Stats;
    public Dictionary<int, StaticType> Types { get; init; } = Types;
    public Dictionary<int, StaticMove> Moves { get; init; } = Moves;
    public Dictionary<int, StaticNature> Natures { get; init; } = Natures;
    public Dictionary<int, StaticAbility> Abilities { get; init; } = Abilities;
    public StaticItemsData Items { get; init; } = Items;
    public Dictionary<byte, StaticGeneration> Generations { get; init; } = Generations;
    public Dictionary<string, StaticPokedex> Pokedexes { get; init; } = Pokedexes;
    public Dictionary<string, StaticRibbon> Ribbons { get; init; } = Ribbons;
    public Dictionary<byte, string> Languages { get; init; } = Languages;
    public string EggSprite { get; init; } = EggSprite;
}

public class StaticEvolvesData : Dictionary<ushort, StaticEvolve>
{
    /// <summary>
    /// Because the class is a dictionary, System.Text.Json reads and writes only its entries, so
    /// these two maps are neither serialized nor filled from JSON.
    /// </summary>
    public Dictionary<string, List<string>> PreEvolutions { get; } = [];
    public Dictionary<string, List<string>> PostEvolutions { get; } = [];
}
