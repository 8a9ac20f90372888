/*
 * Holds a nature's id, name and nullable indices of the stats it raises and lowers.
 */
using PKHeX.Core;

namespace PKVault.Backend.StaticData;

public record StaticNature(
    int Id,
    string Name,
    int? IncreasedStatIndex,
    int? DecreasedStatIndex
);
