// Stand-in for the PKHeX.Core library: only the members this project calls, written from their callers.
namespace PKHeX.Core;

/// <summary>
/// These numbers run in release order, while PKHeX numbers GameVersion by the in-game version IDs.
/// The range checks in GetGeneration below hold only for this stub's order.
/// </summary>
public enum GameVersion
{
    Any = 0,

    // Single games, in release order (generation ascending).
    RD = 1, GN = 2, BU = 3, YW = 4,
    GD = 5, SI = 6, C = 7,
    R = 8, S = 9, E = 10, FR = 11, LG = 12, CXD = 13,
    D = 14, P = 15, Pt = 16, HG = 17, SS = 18,
    B = 19, W = 20, B2 = 21, W2 = 22,
    X = 23, Y = 24, AS = 25, OR = 26,
    SN = 27, MN = 28, US = 29, UM = 30, GP = 31, GE = 32,
    GO = 33, SW = 34, SH = 35, PLA = 36, BD = 37, SP = 38,
    SL = 39, VL = 40, ZA = 41,
}

public enum EntityContext
{
    None = 0,
    Gen1, Gen2, Gen3, Gen4, Gen5, Gen6, Gen7, Gen8, Gen9,
    Gen7b, Gen8a, Gen8b, Gen9a,
}

public enum Gender : byte
{
    Male = 0,
    Female = 1,
    Genderless = 2,
}

public enum LanguageID : byte
{
    Hacked = 0,
    Japanese = 1,
    English = 2,
    French = 3,
    Italian = 4,
    German = 5,
    UNUSED_6 = 6,
    Spanish = 7,
    Korean = 8,
    ChineseS = 9,
    ChineseT = 10,
}

public enum Nature : byte
{
    Hardy, Lonely, Brave, Adamant, Naughty,
    Bold, Docile, Relaxed, Impish, Lax,
    Timid, Hasty, Serious, Jolly, Naive,
    Modest, Mild, Quiet, Bashful, Rash,
    Calm, Gentle, Sassy, Careful, Quirky,
    Random = 25,
}

public enum InventoryType
{
    None,
    Items,
    KeyItems,
    TMHMs,
    Medicine,
    Berries,
    Balls,
    BattleItems,
    MailItems,
    Candy,
    Treasures,
    Ingredients,
}

public enum TrainerIDFormat
{
    SixteenBit,
    SixDigit,
}

public static class GameVersionExtensions
{
    public static byte GetGeneration(this GameVersion version) => version switch
    {
        >= GameVersion.RD and <= GameVersion.YW => 1,
        >= GameVersion.GD and <= GameVersion.C => 2,
        >= GameVersion.R and <= GameVersion.CXD => 3,
        >= GameVersion.D and <= GameVersion.SS => 4,
        >= GameVersion.B and <= GameVersion.W2 => 5,
        >= GameVersion.X and <= GameVersion.OR => 6,
        >= GameVersion.SN and <= GameVersion.GE => 7,
        >= GameVersion.GO and <= GameVersion.SP => 8,
        >= GameVersion.SL and <= GameVersion.ZA => 9,
        _ => 0,
    };

    public static EntityContext GetContext(this GameVersion version) => version switch
    {
        GameVersion.GP or GameVersion.GE => EntityContext.Gen7b,
        GameVersion.PLA => EntityContext.Gen8a,
        GameVersion.BD or GameVersion.SP => EntityContext.Gen8b,
        GameVersion.ZA => EntityContext.Gen9a,
        _ => version.GetGeneration() switch
        {
            0 => EntityContext.None,
            var gen => (EntityContext)gen,
        },
    };
}

public static class Experience
{
    private const byte MaxLevel = 100;

    public static uint GetEXP(byte level, byte growth)
    {
        if (level <= 1)
            return 0;
        long n = Math.Min(level, MaxLevel);
        long cube = n * n * n;
        return (uint)(growth switch
        {
            1 => n < 50 ? cube * (100 - n) / 50 : n < 68 ? cube * (150 - n) / 100 : n < 98 ? cube * ((1911 - 10 * n) / 3) / 500 : cube * (160 - n) / 100,
            2 => n < 15 ? cube * ((n + 1) / 3 + 24) / 50 : n < 36 ? cube * (n + 14) / 50 : cube * (n / 2 + 32) / 50,
            3 => 6 * cube / 5 - 15 * n * n + 100 * n - 140,
            4 => 4 * cube / 5,
            5 => 5 * cube / 4,
            _ => cube,
        });
    }

    public static byte GetLevel(uint exp, byte growth)
    {
        byte level = 1;
        while (level < MaxLevel && GetEXP((byte)(level + 1), growth) <= exp)
            level++;
        return level;
    }
}
