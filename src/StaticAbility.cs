/// <summary>
/// Immutable record pairing an integer identifier with a name; records compare equal when both
/// values match.
/// </summary>
public record StaticAbility(
    int Id,
    string Name
);
