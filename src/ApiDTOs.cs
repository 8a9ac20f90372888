/*
 * Holds the records the API exchanges: three warning kinds, each keyed by a save id or a variant
 * id, grouped with a total in WarningsDTO, a lookup of game versions by generation, and records
 * and an enum that declare no members.
 */
using PKHeX.Core;

public record SaveChangedWarning(uint SaveId);

public record PkmVariantWarning(string PkmVariantId);

public record SaveDuplicateWarning(uint SaveId, string[] Paths);

public record WarningsDTO(
    List<SaveChangedWarning> SaveChangedWarnings,
    List<PkmVariantWarning> PkmVariantWarnings,
    SaveDuplicateWarning[] SaveDuplicateWarnings
)
{
    /// <summary>
    /// Counts across all three collections: 2 changed saves, 1 variant warning and no duplicates
    /// give 3.
    /// </summary>
    public int WarningsCount => SaveChangedWarnings.Count + PkmVariantWarnings.Count + SaveDuplicateWarnings.Length;
}

/// <summary>
/// Tells which game versions can hold a pkm variant.
/// </summary>
public class VersionChecker
{
    /// <summary>
    /// The versions of the variant's generation.
    /// </summary>
    public IReadOnlyList<GameVersion> GetCompatibleVersions(byte generation) =>
        [.. Enum.GetValues<GameVersion>().Where(version => version.GetGeneration() == generation)];
}

public record SettingsDTO;

public record SettingsMutableDTO;

public record BankDTO;

public record BoxDTO;

public enum BoxType { }

public record PkmSaveDTO;

public record MoveItem;

public record BackupDTO;

public record DataDTO;

public record SaveInfosDTO;

public record PkmLegalityDTO;

public record EditPkmVariantPayload;
