using PKHeX.Core;

/// <summary>
/// What a data action did, for the front end: its type and the values its message shows.
/// </summary>
public record DataActionPayload(DataActionType Type, object?[] Parameters);

public enum DataActionType
{
    DETACH_PKM_SAVE,
}

public class DataUpdateFlags;

/// <summary>
/// Reads and stores pkm variants; handed in by the library's caller.
/// </summary>
public interface IPkmVariantLoader
{
    Task<PkmVariantEntity> GetEntity(string id);
    Task UpdateEntity(PkmVariantEntity entity, BoxDTO? box);
    Task<ImmutablePKM> GetPKM(PkmVariantEntity entity);
}

/// <summary>
/// Gives the loaders of a save; handed in by the library's caller.
/// </summary>
public interface ISavesLoadersService
{
    /// <summary>
    /// Null when no save has this id.
    /// </summary>
    SaveLoaders? GetLoaders(uint saveId);
}

public record SaveLoaders(SaveFile Save);
