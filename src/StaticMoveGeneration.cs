/*
 * Record of a generation byte, integer type, imported MoveCategory and a power that may be null.
 */
using BackEnd.Models.DTO;

public record StaticMoveGeneration(
    byte UntilGeneration,
    int Type,
    MoveCategory Category,
    int? Power
);
