/*
 * Pairs a generation bound with a move's type, Status or Damage category, and nullable power.
 */
using PKHeX.Core;

namespace PKVault.Backend.StaticData;

public enum MoveCategory
{
    Status,
    Damage
}

public record StaticMoveGeneration(
    byte UntilGeneration,
    int Type,
    MoveCategory Category,
    int? Power
);
