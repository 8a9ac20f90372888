/// <summary>
/// Groups StaticVersionsItems entries with StaticItem values keyed by string; record equality
/// compares the list and dictionary by reference.
/// </summary>
public record StaticItemsData(
    List<StaticVersionsItems> VersionItems,
    Dictionary<string, StaticItem> Items
);
