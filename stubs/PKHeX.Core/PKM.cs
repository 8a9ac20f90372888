// Stand-in for the PKHeX.Core library: only the members this project calls, written from their callers.
namespace PKHeX.Core;

/// <summary>
/// Every property here is a plain stored value with no range checks. PKHeX's PKM is abstract, and
/// each format class reads and writes these fields in an encoded byte buffer.
/// </summary>
public class PKM
{
    /// <summary>
    /// One location serves every format here, while in PKHeX the link-trade egg location differs
    /// between generations.
    /// </summary>
    private const ushort TradedEggLocation = 30002;

    // Per-format limits, indexed by Format (0 = unknown).
    private static readonly ushort[] MaxMoveByFormat = [0, 165, 251, 354, 467, 559, 621, 742, 826, 919];
    private static readonly ushort[] MaxSpeciesByFormat = [0, 151, 251, 386, 493, 649, 721, 809, 905, 1025];
    private static readonly ushort[] MaxItemByFormat = [0, 255, 255, 376, 536, 638, 775, 959, 1607, 2557];
    private static readonly int[] MaxAbilityByFormat = [0, 0, 0, 76, 123, 164, 191, 233, 267, 310];
    private static readonly int[] MaxBallByFormat = [0, 4, 4, 12, 24, 25, 25, 26, 26, 37];

    // Stored values.
    public ushort Species { get; set; }
    public byte Form { get; set; }
    public string Nickname { get; set; } = "";
    public bool IsNicknamed { get; set; }
    public int HeldItem { get; set; }
    public byte Gender { get; set; }
    public Nature Nature { get; set; }
    public Nature StatNature { get; set; }
    public int Ability { get; set; }
    public byte CurrentFriendship { get; set; }
    public bool IsEgg { get; set; }
    public uint EXP { get; set; }
    public ushort TID16 { get; set; }
    public ushort SID16 { get; set; }
    public string OriginalTrainerName { get; set; } = "";
    public byte OriginalTrainerGender { get; set; }
    public byte Ball { get; set; }
    public byte MetLevel { get; set; }
    public ushort Move1 { get; set; }
    public ushort Move2 { get; set; }
    public ushort Move3 { get; set; }
    public ushort Move4 { get; set; }
    public int Move1_PP { get; set; }
    public int Move2_PP { get; set; }
    public int Move3_PP { get; set; }
    public int Move4_PP { get; set; }
    public int Move1_PPUps { get; set; }
    public int Move2_PPUps { get; set; }
    public int Move3_PPUps { get; set; }
    public int Move4_PPUps { get; set; }
    public int EV_HP { get; set; }
    public int EV_ATK { get; set; }
    public int EV_DEF { get; set; }
    public int EV_SPE { get; set; }
    public int EV_SPA { get; set; }
    public int EV_SPD { get; set; }
    public int IV_HP { get; set; }
    public int IV_ATK { get; set; }
    public int IV_DEF { get; set; }
    public int IV_SPE { get; set; }
    public int IV_SPA { get; set; }
    public int IV_SPD { get; set; }
    public int Status_Condition { get; set; }
    public int Stat_HPMax { get; set; }
    public int Stat_HPCurrent { get; set; }
    public int Stat_ATK { get; set; }
    public int Stat_DEF { get; set; }
    public int Stat_SPE { get; set; }
    public int Stat_SPA { get; set; }
    public int Stat_SPD { get; set; }
    public GameVersion Version { get; set; }
    public int PokerusStrain { get; set; }
    public int PokerusDays { get; set; }
    public uint EncryptionConstant { get; set; }
    public uint PID { get; set; }
    public int Language { get; set; }
    public bool FatefulEncounter { get; set; }
    public ushort MetLocation { get; set; }
    public ushort EggLocation { get; set; }
    public byte OriginalTrainerFriendship { get; set; }
    public byte MetYear { get; set; }
    public byte MetMonth { get; set; }
    public byte MetDay { get; set; }
    public string HandlingTrainerName { get; set; } = "";
    public byte HandlingTrainerGender { get; set; }
    public byte HandlingTrainerFriendship { get; set; }
    public int AbilityNumber { get; set; }
    public byte EggYear { get; set; }
    public byte EggMonth { get; set; }
    public byte EggDay { get; set; }
    public ushort RelearnMove1 { get; set; }
    public ushort RelearnMove2 { get; set; }
    public ushort RelearnMove3 { get; set; }
    public ushort RelearnMove4 { get; set; }
    public byte CurrentHandler { get; set; }
    public PersonalInfo PersonalInfo { get; set; } = new();
    /// <summary>
    /// Both flags are set by hand and default to true in this stub, whereas PKHeX works out
    /// validity and checksum validity from the stored data.
    /// </summary>
    public bool Valid { get; set; } = true;
    public bool ChecksumValid { get; set; } = true;
    public bool IsAlpha { get; set; }
    public bool IsNoble { get; set; }
    public bool CanGigantamax { get; set; }
    public byte TeraType { get; set; }
    public ushort AlphaMove { get; set; }
    public ulong HomeTracker { get; set; }
    public byte[] Markings { get; set; } = new byte[6];
    public int[] ContestStats { get; set; } = new int[6];
    public Dictionary<string, byte> Ribbons { get; set; } = new();
    public bool IsShadow { get; set; }
    public bool PartyStatsPresent { get; set; }

    // Format facts.
    public int SIZE_PARTY => 0x158;
    public int SIZE_STORED => 0x148;
    /// <summary>
    /// This is always "pk" plus the generation number here, so a Gen7b entity gives "pk7", where
    /// PKHeX's PB7 class uses "pb7".
    /// </summary>
    public string Extension => "pk" + Format;
    public EntityContext Context => Version.GetContext();
    /// <summary>
    /// Format follows Version here, so it always equals Generation and HasOriginalMetLocation is
    /// always true. In PKHeX, Format is fixed by the entity's class and Generation comes from the
    /// origin version.
    /// </summary>
    public byte Format => Version.GetGeneration();
    public byte Generation => Version.GetGeneration();

    // Trainer IDs.
    public TrainerIDFormat TrainerIDDisplayFormat => Generation >= 7 ? TrainerIDFormat.SixDigit : TrainerIDFormat.SixteenBit;
    public uint ID32 => (uint)(SID16 << 16 | TID16);
    public uint TrainerTID7 => ID32 % 1000000;
    public uint TrainerSID7 => ID32 / 1000000;
    public uint DisplayTID => TrainerIDDisplayFormat == TrainerIDFormat.SixDigit ? TrainerTID7 : TID16;
    public uint DisplaySID => TrainerIDDisplayFormat == TrainerIDFormat.SixDigit ? TrainerSID7 : SID16;

    // Level and shininess.
    public byte Stat_Level => CurrentLevel;
    public byte CurrentLevel => Experience.GetLevel(EXP, PersonalInfo.EXPGrowth);
    public uint ShinyXor => (PID >> 16) ^ (PID & 0xFFFF) ^ TID16 ^ SID16;
    // Generations 1 and 2 read shininess from the DVs; up to generation 5 the xor must be under 8.
    public bool IsShiny => Format <= 2 ? IV_DEF == 10 && IV_SPE == 10 && IV_SPA == 10 && (IV_ATK & 2) != 0 : ShinyXor < (Format <= 5 ? 8u : 16u);
    public uint TSV => (uint)(TID16 ^ SID16) >> 4;
    public uint PSV => ((PID >> 16) ^ (PID & 0xFFFF)) >> 4;

    public int Characteristic
    {
        get
        {
            var ivs = IVs;
            int max = ivs.Max();
            int start = (int)(EncryptionConstant % 6);
            int statIndex = start;
            for (int i = 0; i < 6; i++)
            {
                int index = (start + i) % 6;
                if (ivs[index] == max)
                {
                    statIndex = index;
                    break;
                }
            }
            return statIndex * 5 + max % 5;
        }
    }

    // Language and dates.
    public bool Japanese => Language == (int)LanguageID.Japanese;
    public bool Korean => Language == (int)LanguageID.Korean;
    public DateOnly? MetDate => MetMonth == 0 || MetDay == 0 ? null : new DateOnly(2000 + MetYear, MetMonth, MetDay);
    public DateOnly? EggMetDate => EggMonth == 0 || EggDay == 0 ? null : new DateOnly(2000 + EggYear, EggMonth, EggDay);

    // Per-format limits.
    public ushort MaxMoveID => FromTable(MaxMoveByFormat);
    public ushort MaxSpeciesID => FromTable(MaxSpeciesByFormat);
    public ushort MaxItemID => FromTable(MaxItemByFormat);
    public int MaxAbilityID => FromTable(MaxAbilityByFormat);
    public int MaxBallID => FromTable(MaxBallByFormat);
    public GameVersion MaxGameID => Enum.GetValues<GameVersion>().LastOrDefault(v => v.GetGeneration() is var g && g >= 1 && g <= Format);
    public GameVersion MinGameID => Enum.GetValues<GameVersion>().FirstOrDefault(v => v.GetGeneration() is var g && g >= 1 && g == Format);
    public int MaxIV => Format <= 2 ? 15 : 31;
    public int MaxEV => Format <= 2 ? 65535 : 252;
    public int MaxStringLengthTrainer => Format <= 5 ? 7 : 12;
    public int MaxStringLengthNickname => Format <= 5 ? 10 : 12;
    public int TrashCharCountTrainer => MaxStringLengthTrainer + 1;
    public int TrashCharCountNickname => MaxStringLengthNickname + 1;
    public int SpriteItem => HeldItem;

    // Game flags.
    public bool E => Version == GameVersion.E;
    public bool FRLG => Version is GameVersion.FR or GameVersion.LG;
    public bool Pt => Version == GameVersion.Pt;
    public bool HGSS => Version is GameVersion.HG or GameVersion.SS;
    public bool BW => Version is GameVersion.B or GameVersion.W;
    public bool B2W2 => Version is GameVersion.B2 or GameVersion.W2;
    public bool XY => Version is GameVersion.X or GameVersion.Y;
    public bool AO => Version is GameVersion.AS or GameVersion.OR;
    public bool SM => Version is GameVersion.SN or GameVersion.MN;
    public bool USUM => Version is GameVersion.US or GameVersion.UM;
    public bool GO => Version == GameVersion.GO;
    public bool VC1 => Version is GameVersion.RD or GameVersion.GN or GameVersion.BU or GameVersion.YW;
    public bool VC2 => Version is GameVersion.GD or GameVersion.SI or GameVersion.C;
    public bool LGPE => Version is GameVersion.GP or GameVersion.GE;
    public bool SWSH => Version is GameVersion.SW or GameVersion.SH;
    public bool BDSP => Version is GameVersion.BD or GameVersion.SP;
    public bool LA => Version == GameVersion.PLA;
    public bool SV => Version is GameVersion.SL or GameVersion.VL;
    public bool ZA => Version == GameVersion.ZA;
    public bool GO_LGPE => GO && Context == EntityContext.Gen7b;
    public bool GO_HOME => GO && Format >= 8;
    public bool VC => VC1 || VC2;
    public bool GG => LGPE || GO_LGPE;
    public bool Gen9 => Generation == 9;
    public bool Gen8 => Generation == 8;
    public bool Gen7 => Generation == 7;
    public bool Gen6 => Generation == 6;
    public bool Gen5 => Generation == 5;
    public bool Gen4 => Generation == 4;
    public bool Gen3 => Generation == 3;
    public bool Gen2 => Generation == 2;
    public bool Gen1 => Generation == 1;
    public bool GenU => Generation == 0;

    // Pokerus.
    public bool IsPokerusInfected => PokerusStrain > 0;
    public bool IsPokerusCured => PokerusDays == 0 && PokerusStrain > 0;

    // Stat arrays and totals.
    public int[] IVs => [IV_HP, IV_ATK, IV_DEF, IV_SPE, IV_SPA, IV_SPD];
    public int[] EVs => [EV_HP, EV_ATK, EV_DEF, EV_SPE, EV_SPA, EV_SPD];
    public int IVTotal => IVs.Sum();
    public int EVTotal => EVs.Sum();
    public int MaximumIV => IVs.Max();
    public int FlawlessIVCount => IVs.Count(iv => iv == MaxIV);
    public int[] Stats => [Stat_HPMax, Stat_ATK, Stat_DEF, Stat_SPE, Stat_SPA, Stat_SPD];
    public ushort[] Moves => [Move1, Move2, Move3, Move4];
    public int MoveCount => Moves.Count(m => m != 0);
    public ushort[] RelearnMoves => [RelearnMove1, RelearnMove2, RelearnMove3, RelearnMove4];
    public int PIDAbility => (int)(PID & 1);
    // Generation 2 takes hidden power from the DVs, and from generation 6 on its power is always 60.
    public int HPType => Format <= 2 ? (IV_ATK & 3) << 2 | (IV_DEF & 3) : 15 * IVBits(0) / 63;
    public int HPPower => Format <= 2 ? (5 * (IV_SPA >> 3 | IV_SPE >> 3 << 1 | IV_DEF >> 3 << 2 | IV_ATK >> 3 << 3) + (IV_SPA & 3)) / 2 + 31
        : Format >= 6 ? 60 : 30 + 40 * IVBits(1) / 63;
    public int PotentialRating => IVTotal <= 90 ? 0 : IVTotal <= 120 ? 1 : IVTotal <= 150 ? 2 : 3;

    // Origin.
    public bool WasEgg => IsEgg || EggLocation != 0;
    public bool WasTradedEgg => WasEgg && EggLocation == TradedEggLocation;
    public bool IsTradedEgg => IsEgg && WasTradedEgg;
    public bool IsUntraded => HandlingTrainerName == "";
    public bool IsOriginValid => Generation != 0;
    public bool HasOriginalMetLocation => Format == Generation;

    // File naming.
    public string FileNameWithoutExtension => $"{Species:0000}-{PID:X8}-{Nickname}";
    public string FileName => $"{FileNameWithoutExtension}.{Extension}";

    private T FromTable<T>(T[] table) => Format < table.Length ? table[Format] : table[^1];

    private int IVBits(int shift)
    {
        var ivs = IVs;
        int sum = 0;
        for (int i = 0; i < ivs.Length; i++)
            sum |= ((ivs[i] >> shift) & 1) << i;
        return sum;
    }
}
