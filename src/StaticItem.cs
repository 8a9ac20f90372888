/// <summary>
/// Immutable record of three strings (identifier, name and sprite) compared by value.
/// </summary>
public record StaticItem(
    string Id,
    string Name,
    string Sprite
);
