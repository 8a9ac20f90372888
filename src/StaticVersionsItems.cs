/// <summary>
/// Pairs a list of version bytes with strings keyed by integer; equality compares collection
/// references.
/// </summary>
public record StaticVersionsItems(
    List<byte> Versions,
    Dictionary<int, string> ComboItems
);
