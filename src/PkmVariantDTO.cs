using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using BackEnd;
using BackEnd.Models.DTO;
using PKHeX.Core;

/// <summary>
/// A read-only view of a pkm: the values the API shows, computed from it.
/// </summary>
public record ImmutablePKM
{
    private readonly PKM pkm;

    public ImmutablePKM(PKM pkm) => this.pkm = pkm;

    /// <summary>
    /// Identifies the pkm itself, whatever box, save or variant holds it.
    /// </summary>
    public string IdBase => $"{pkm.Species:D4}-{pkm.Form:D2}-{pkm.PID:X8}-{pkm.ID32:X8}";
    public GameVersion Version => pkm.Version;
    public GameVersion ContextVersion => Enum.GetValues<GameVersion>().LastOrDefault(version => version.GetContext() == pkm.Context);
    public EntityContext Context => pkm.Context;
    public uint PID => pkm.PID;
    public bool IsNicknamed => pkm.IsNicknamed;
    public string Nickname => pkm.Nickname;
    public ushort Species => pkm.Species;
    public byte Form => pkm.Form;
    public bool IsEgg => pkm.IsEgg;
    public bool IsShiny => pkm.IsShiny;
    public bool IsAlpha => pkm.IsAlpha;
    public bool IsNoble => pkm.IsNoble;
    public bool CanGigantamax => pkm.CanGigantamax;
    public byte Ball => pkm.Ball;
    public Gender Gender => (Gender)pkm.Gender;
    public List<byte> Types => [.. new[] { pkm.PersonalInfo.Type1, pkm.PersonalInfo.Type2 }.Distinct()];
    public byte? TeraType => pkm.Context == EntityContext.Gen9 ? pkm.TeraType : null;
    public byte Level => pkm.CurrentLevel;
    public uint Exp => pkm.EXP;
    private byte Growth => pkm.PersonalInfo.EXPGrowth;
    public uint ExpToLevelUp => Level >= 100 ? 0 : Experience.GetEXP((byte)(Level + 1), Growth) - Exp;
    public double LevelUpPercent => Level >= 100 ? 1
        : (double)(Exp - Experience.GetEXP(Level, Growth)) / (Experience.GetEXP((byte)(Level + 1), Growth) - Experience.GetEXP(Level, Growth));
    // An egg's friendship counts the cycles left before it hatches.
    public byte Friendship => IsEgg ? (byte)0 : pkm.CurrentFriendship;
    public byte EggHatchCount => IsEgg ? pkm.CurrentFriendship : (byte)0;
    public int[] IVs => pkm.IVs;
    public int[] EVs => pkm.EVs;
    public int[] Stats => pkm.Stats;
    public int[] BaseStats => [pkm.PersonalInfo.HP, pkm.PersonalInfo.ATK, pkm.PersonalInfo.DEF, pkm.PersonalInfo.SPE, pkm.PersonalInfo.SPA, pkm.PersonalInfo.SPD];
    public int HiddenPowerType => pkm.HPType;
    public int HiddenPowerPower => pkm.HPPower;
    // Up to generation 3 a move's category follows its type: the first eight hidden power types
    // are physical.
    public MoveCategory HiddenPowerCategory => pkm.Generation <= 3 && HiddenPowerType < 8 ? MoveCategory.PHYSICAL : MoveCategory.SPECIAL;
    public Nature Nature => pkm.Nature;
    public int Ability => pkm.Ability;
    public List<ushort> Moves => [.. pkm.Moves];
    public List<ushort> RelearnMoves => [.. pkm.RelearnMoves];
    public ushort? AlphaMove => IsAlpha ? pkm.AlphaMove : null;
    public uint TID => pkm.DisplayTID;
    // Generations 1 and 2 have no secret id.
    public uint? SID => pkm.Generation <= 2 ? null : pkm.DisplaySID;
    public string OriginTrainerName => pkm.OriginalTrainerName;
    public Gender OriginTrainerGender => (Gender)pkm.OriginalTrainerGender;
    public string HandlingTrainerName => pkm.HandlingTrainerName;
    public Gender HandlingTrainerGender => (Gender)pkm.HandlingTrainerGender;
    public byte HandlingTrainerFriendship => pkm.HandlingTrainerFriendship;
    public bool IsCurrentHandler => pkm.CurrentHandler == 1;
    public DateOnly? OriginMetDate => pkm.MetDate;
    public string OriginMetLocation => pkm.MetLocation.ToString();
    public byte? OriginMetLevel => IsEgg ? null : pkm.MetLevel;
    public bool FatefulEncounter => pkm.FatefulEncounter;
    public int HeldItem => pkm.HeldItem;
    /// <summary>
    /// Changes whenever any value of the pkm changes.
    /// </summary>
    public string DynamicChecksum => Convert.ToHexString(SHA256.HashData(JsonSerializer.SerializeToUtf8Bytes(pkm, JsonSerializerOptions.Default)), 0, 8);
    public int NicknameMaxLength => pkm.MaxStringLengthNickname;
    public LanguageID LanguageID => (LanguageID)pkm.Language;
    public ulong? HomeTracker => pkm.HomeTracker == 0 ? null : pkm.HomeTracker;
    public MarkingColorUniversal[] Markings => [.. pkm.Markings.Select(marking => (MarkingColorUniversal)marking)];
    public int[] Contest => [.. pkm.ContestStats];
    public Dictionary<string, byte> Ribbons => new(pkm.Ribbons);
    public int PokerusStrain => pkm.PokerusStrain;
    public int PokerusDays => pkm.PokerusDays;
    public bool IsPokerusInfected => pkm.IsPokerusInfected;
    public bool IsPokerusCured => pkm.IsPokerusCured;
    public bool IsShadow => pkm.IsShadow;
}

/// <summary>
/// A pkm variant as the API shows it: the pkm's values (taken from Pkm through the record's copy
/// constructor), where the variant is stored and what can be done with it.
/// </summary>
public record PkmVariantDTO(
    string Id,
    byte Generation,
    [property: JsonIgnore] string SettingsLanguage,
    [property: JsonIgnore] ImmutablePKM Pkm,
    int BoxId,
    int BoxSlot,
    bool IsMain,
    bool IsExternal,
    uint? AttachedSaveId,
    string? AttachedSavePkmIdBase,
    bool IsFilePresent,
    string Filepath,
    string FilepathAbsolute,
    [property: JsonIgnore] VersionChecker VersionChecker,
    [property: JsonIgnore] Dictionary<ushort, StaticEvolve> Evolves
) : ImmutablePKM(Pkm)
{
    public bool IsDuplicate { get; init; }
    public string BoxKey => $"{BoxId}-{BoxSlot}";
    public PKMLoadError? LoadError => IsFilePresent ? null : PKMLoadError.NOT_FOUND;
    public bool HasLoadError => LoadError != null;
    public bool IsEnabled => !HasLoadError;
    public bool CanMove => IsEnabled;
    public bool CanEdit => IsEnabled;
    // A variant attached to a save stays until it is detached.
    public bool CanDelete => AttachedSaveId == null;
    public bool CanMoveToSave => IsEnabled && AttachedSaveId == null;
    public bool CanMoveAttachedToSave => CanMoveToSave && IsMain;
    public bool CanEvolve => IsEnabled && Evolves.TryGetValue(Species, out var evolve) && evolve.Evolutions.Any(item => Level >= item.MinLevel);
    public bool CanCreateVariant => IsEnabled && !IsEgg;
    public IReadOnlyList<GameVersion> CompatibleWithVersions => VersionChecker.GetCompatibleVersions(Generation);
}
