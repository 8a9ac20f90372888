// Stand-in for the PKHeX.Core library: only the members this project calls, written from their callers.
namespace PKHeX.Core;

public class PersonalInfo
{
    public byte Type1 { get; set; }
    public byte Type2 { get; set; }
    public int Ability1 { get; set; }
    public int Ability2 { get; set; }
    public int AbilityH { get; set; }
    public int HP { get; set; }
    public int ATK { get; set; }
    public int DEF { get; set; }
    public int SPE { get; set; }
    public int SPA { get; set; }
    public int SPD { get; set; }
    public byte FormCount { get; set; } = 1;
    // Growth rate: 0 = medium fast, 1 = erratic, 2 = fluctuating, 3 = medium slow, 4 = fast, 5 = slow.
    public byte EXPGrowth { get; set; }

    // Gender ratio: 0 = only male, 254 = only female, 255 = genderless, anything else = both.
    public byte Gender { get; set; }

    public bool Genderless => Gender == 255;
    public bool OnlyFemale => Gender == 254;
    public bool OnlyMale => Gender == 0;
}

public class PersonalInfo9ZA : PersonalInfo
{
}

public interface IPersonalTable
{
    ushort MaxSpeciesID { get; }
    int Count { get; }
    PersonalInfo GetFormEntry(ushort species, byte form);
}

public class PersonalTable9ZA : IPersonalTable
{
    private readonly Dictionary<(ushort Species, byte Form), PersonalInfo9ZA> entries = new();

    public ushort MaxSpeciesID => entries.Count == 0 ? (ushort)0 : entries.Keys.Max(k => k.Species);
    public int Count => entries.Count;

    public void SetFormEntry(ushort species, byte form, PersonalInfo9ZA info) => entries[(species, form)] = info;

    public PersonalInfo9ZA GetFormEntry(ushort species, byte form)
    {
        if (entries.TryGetValue((species, form), out var info))
            return info;
        if (entries.TryGetValue((species, 0), out var baseForm))
            return baseForm;
        return new PersonalInfo9ZA();
    }

    PersonalInfo IPersonalTable.GetFormEntry(ushort species, byte form) => GetFormEntry(species, form);
}

public class PokeDexEntry9a
{
    private ulong formSeen;
    private ulong formCaught;
    private ulong shinySeen;
    private uint genderSeen;
    private uint languages;
    private bool seenAlpha;

    public bool GetIsFormSeen(byte form) => GetBit(formSeen, form);
    public bool GetIsFormCaught(byte form) => GetBit(formCaught, form);
    public bool GetIsShinySeen(byte form) => GetBit(shinySeen, form);
    public bool GetIsGenderSeen(byte gender) => GetBit(genderSeen, gender);
    public bool GetIsSeenAlpha() => seenAlpha;
    public bool GetLanguageFlag(int lang) => GetBit(languages, lang);

    public void SetIsFormSeen(byte form, bool value) => formSeen = SetBit(formSeen, form, value);
    public void SetIsFormCaught(byte form, bool value) => formCaught = SetBit(formCaught, form, value);
    public void SetIsShinySeen(byte form, bool value) => shinySeen = SetBit(shinySeen, form, value);
    public void SetIsGenderSeen(byte gender, bool value) => genderSeen = (uint)SetBit(genderSeen, gender, value);
    public void SetIsSeenAlpha(bool value) => seenAlpha = value;
    public void SetLanguageFlag(int lang, bool value) => languages = (uint)SetBit(languages, lang, value);

    private static bool GetBit(ulong mask, int index) => index is >= 0 and < 64 && (mask & (1UL << index)) != 0;

    private static ulong SetBit(ulong mask, int index, bool value)
    {
        if (index is < 0 or >= 64)
            return mask;
        return value ? mask | (1UL << index) : mask & ~(1UL << index);
    }
}

public class Zukan9a
{
    private readonly Dictionary<ushort, PokeDexEntry9a> entries = new();

    public PokeDexEntry9a GetEntry(ushort species)
    {
        if (!entries.TryGetValue(species, out var entry))
            entries[species] = entry = new PokeDexEntry9a();
        return entry;
    }
}
