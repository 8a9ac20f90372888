using PKHeX.Core;

public record DexTypePair(byte Type1, byte Type2);

public record DexAbilityPair(int[] Abilities, int HiddenAbility);

public record DexBaseStatPair(int[] BaseStats, int Total);

/// <summary>
/// One form and gender of a species in a save's pokedex.
/// </summary>
public record DexItemForm(
    ushort Id,
    ushort Species,
    byte Form,
    Gender Gender,
    DexTypePair Types,
    DexAbilityPair Abilities,
    DexBaseStatPair BaseStats,
    bool Seen,
    bool ShinySeen,
    bool AlphaSeen,
    bool Caught,
    bool Owned,
    bool OwnedShiny,
    EntityContext DefaultContext,
    byte DefaultImageKind
);

public static class DexLoader
{
    /// <summary>
    /// Species in the low 11 bits, form in the next 4, and the top bit set for female forms.
    /// </summary>
    public static ushort GetId(ushort species, byte form, Gender gender) =>
        (ushort)(species | form << 11 | (gender == Gender.Female ? 1 : 0) << 15);
}

/// <summary>
/// Reads one game's pokedex from its save; each game gives its own form and language rules.
/// </summary>
public abstract class DexGenService(IPersonalTable personal)
{
    protected abstract DexItemForm GetDexItemForm(ushort species, bool isOwned, bool isOwnedShiny, byte form, Gender gender);

    protected abstract IEnumerable<LanguageID> GetDexLanguages(ushort species);

    /// <summary>
    /// The species' pokedex forms, one for each form and each gender its personal info gives, and
    /// the languages it was registered in.
    /// </summary>
    public (List<DexItemForm> Forms, List<LanguageID> Languages) GetDexItem(ushort species, bool isOwned, bool isOwnedShiny)
    {
        var forms = new List<DexItemForm>();
        var formCount = personal.GetFormEntry(species, 0).FormCount;
        for (byte form = 0; form < formCount; form++)
        {
            var info = personal.GetFormEntry(species, form);
            Gender[] genders = info.Genderless ? [Gender.Genderless]
                : info.OnlyMale ? [Gender.Male]
                : info.OnlyFemale ? [Gender.Female]
                : [Gender.Male, Gender.Female];
            foreach (var gender in genders)
            {
                forms.Add(GetDexItemForm(species, isOwned, isOwnedShiny, form, gender));
            }
        }
        return (forms, [.. GetDexLanguages(species)]);
    }

    protected DexTypePair GetTypes(PersonalInfo info) => new(info.Type1, info.Type2);

    protected static DexAbilityPair GetAbilities(PersonalInfo info) => new([info.Ability1, info.Ability2], info.AbilityH);

    protected static DexBaseStatPair GetBaseStats(PersonalInfo info)
    {
        int[] stats = [info.HP, info.ATK, info.DEF, info.SPE, info.SPA, info.SPD];
        return new(stats, stats.Sum());
    }
}
