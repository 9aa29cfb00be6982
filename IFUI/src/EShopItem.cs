/// <summary>One shop item as ShopGetMsg.PShopItem carries it.</summary>
public class EShopItem
{
    /// <summary>
    /// No constructor fills these fields, so whoever builds an item from the message sets each one,
    /// and any it skips stays zero or null.
    /// </summary>
    public uint id;
    public uint index;
    public float discount;
    public uint itemId;
    public int itemType;
    public uint onceEx;
    public uint onceNum;
    public int limit;
    public uint priceNum;
    public uint priceType;
    public uint tag;
    public int vip;
    public int nextVip;
    public int nextLimit;
    public int resetDay;
}
