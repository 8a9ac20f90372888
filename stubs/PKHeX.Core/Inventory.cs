// Stand-in for the PKHeX.Core library: only the members this project calls, written from their callers.
namespace PKHeX.Core;

public class InventoryItem
{
    public int Index { get; set; }
    public int Count { get; set; }
}

public class InventoryPouch
{
    public readonly InventoryType Type;
    public readonly int MaxCount;

    /// <summary>
    /// Items are passed in whole here, and this stub reads no pouch from save data, which PKHeX's
    /// pouch classes do.
    /// </summary>
    public InventoryPouch(InventoryType type, int maxCount, InventoryItem[] items)
    {
        Type = type;
        MaxCount = maxCount;
        Items = items;
    }

    public virtual InventoryItem[] Items { get; }
    public int Count => Items.Count(i => i.Count > 0);
    public bool IsCramped => Count >= Items.Length;
}

public interface IItemStorage
{
}

public class PlayerBag
{
    public PlayerBag(IReadOnlyList<InventoryPouch> pouches, IItemStorage info)
    {
        Pouches = pouches;
        Info = info;
    }

    public virtual IReadOnlyList<InventoryPouch> Pouches { get; }
    public virtual IItemStorage Info { get; }
    public virtual int MaxQuantityHaX => Pouches.Count == 0 ? 0 : Pouches.Max(p => p.MaxCount);
}
