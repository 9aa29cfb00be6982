using System.Collections.Generic;

/// <summary>One item in the player's package or equipment: its package slot, item table id, count, level and gem holes (hole index -> gem item id, 0 = empty).</summary>
public class EItem
{
    public int packageId;
    public int typeId;
    public int amount;
    public int level;
    public Dictionary<int, int> holes = new Dictionary<int, int>();

    /// <summary>An item as the server sent it.</summary>
    public EItem(SoulProtocol.Item item)
    {
        packageId = item.packageId;
        typeId = item.itemType;
        amount = item.amount;
        level = item.level;
        for (int i = 1; i <= item.holeNum; i++)
            holes[i] = 0;
        foreach (SoulProtocol.Item.Hole h in item.holes)
            holes[h.index] = h.id;
    }

    public EItem()
    {
    }

    /// <summary>True when the item is strengthened (level above 0), so windows show its glow.</summary>
    public bool IsShowFx()
    {
        return level > 0;
    }
}
