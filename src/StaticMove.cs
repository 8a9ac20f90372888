/// <summary>
/// Holds an integer id, a name and an array of StaticMoveGeneration entries.
/// </summary>
public record StaticMove(
    int Id,
    string Name,
    StaticMoveGeneration[] DataUntilGeneration
);
