using System.Collections.Generic;

/// <summary>The shops' catalogues as the server sent them, per shop type; an item replaces the one with its id.</summary>
public class MShop : LSingleton<MShop>
{
    public enum Type
    {
        Recharge = 1,
        Normal = 2,
    }

    readonly Dictionary<Type, List<EShopItem>> shops = new Dictionary<Type, List<EShopItem>>();

    public void Add(Type type, EShopItem item)
    {
        List<EShopItem> list = Get(type);
        int at = list.FindIndex(i => i.id == item.id);
        if (at >= 0) list[at] = item;
        else list.Add(item);
    }

    public List<EShopItem> Get(Type type)
    {
        List<EShopItem> list;
        if (!shops.TryGetValue(type, out list))
            shops[type] = list = new List<EShopItem>();
        return list;
    }
}
