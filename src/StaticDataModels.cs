using PKHeX.Core;

/// <summary>
/// Regions of one generation, keyed in StaticOthersData by generation number.
/// </summary>
public record StaticGeneration(int Id, string[] Regions);

/// <summary>
/// Position and size of one sprite in a sprite sheet.
/// </summary>
public record SpriteInfo(string SheetName, int X, int Y, int Width, int Height);

public record StaticStat(int Id, string Name);

public record StaticType(int Id, string Name);

/// <summary>
/// A game version or a group of versions (Children), with its generation, regions, pokedexes and
/// limits.
/// </summary>
public record StaticVersion(
    byte Id,
    string Name,
    EntityContext Context,
    bool IsGameVersion,
    IEnumerable<GameVersion> Children,
    byte Generation,
    string[] Region,
    string[] Pokedexes,
    int MaxSpeciesId,
    int MaxIV,
    int MaxEV
);

/// <summary>
/// Evolutions of one species: the species it evolves into, and those into per version name and
/// form.
/// </summary>
public record StaticEvolve(
    ushort Species,
    HashSet<StaticEvolve.StaticEvolveItem> Evolutions,
    Dictionary<string, Dictionary<byte, StaticEvolve.StaticEvolveItem>> EvolutionsByVersion
)
{
    public record StaticEvolveItem(ushort EvolveSpecies, int MinLevel);
}

/// <summary>
/// A pokedex and the index of each species in it.
/// </summary>
public record StaticPokedex(string Name, Dictionary<ushort, int> Species);

public record StaticRibbon(string Name);

public record StaticSpeciesForm;

public record StaticMoveEffect;

/// <summary>
/// The whole static data sent to the front end in one response.
/// </summary>
public record StaticDataDTO(
    Dictionary<byte, StaticVersion> Versions,
    StaticSpeciesData Species,
    Dictionary<int, StaticStat> Stats,
    Dictionary<int, StaticType> Types,
    Dictionary<int, StaticMove> Moves,
    Dictionary<int, StaticNature> Natures,
    Dictionary<int, StaticAbility> Abilities,
    StaticItemsData Items,
    StaticEvolvesData Evolves,
    Dictionary<byte, StaticGeneration> Generations,
    Dictionary<string, StaticPokedex> Pokedexes,
    Dictionary<string, StaticRibbon> Ribbons,
    Dictionary<byte, string> Languages,
    StaticSpritesheetsData Spritesheets,
    string? EggSprite
);
