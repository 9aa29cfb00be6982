/// <summary>One offer of a discount activity page (daily discount, stone sale) handed to UIBuyNum: how many are left, the unit price, the item's name, its index in the activity and the activity.</summary>
public class DiscountItemInfo
{
    public uint remain;
    public uint price;
    public string name;
    public uint index;
    public EDynamicActType type;

    public DiscountItemInfo(uint remain, uint price, string name, uint index, EDynamicActType type)
    {
        this.remain = remain;
        this.price = price;
        this.name = name;
        this.index = index;
        this.type = type;
    }
}
