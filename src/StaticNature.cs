/// <summary>
/// Integer id and name plus two stat indexes, each of which may be null.
/// </summary>
public record StaticNature(
    int Id,
    string Name,
    int? IncreasedStatIndex,
    int? DecreasedStatIndex
);
