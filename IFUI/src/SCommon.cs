using System;

/// <summary>Shared game rules and enums: attributes, money checks, equipment parts, combat power.</summary>
public static class SCommon
{
    /// <summary>Attribute types as the tables number them; the name is the String table key.</summary>
    public enum Attr
    {
        none = 0, hpmax = 1, mpmax = 2, patk = 3, pdef = 4, matk = 5, mdef = 6,
        crit = 7, parry = 8, hit = 9, dodge = 10,
        /// <summary>Current hp (shown beside hpmax-based values; its table column is hpmax).</summary>
        hp = 11,
        /// <summary>Number of attribute slots (arrays indexed by Attr).</summary>
        count = 12,
    }

    public enum Money
    {
        gold = 0,
        diamond = 1,
        /// <summary>The VIP level, checked like a money.</summary>
        vip = 2,
    }

    public enum Career
    {
        Knight = 1,
        Runner = 2,
        Warrior = 3,
    }

    /// <summary>Equipment parts: the weapon, then ring .. shoes (1-6).</summary>
    public enum Equipment
    {
        weapons = 0, ring = 1, necklace = 2, helmet = 3, dress = 4, shoes = 5, belt = 6,
    }

    /// <summary>Item frame sprites by item colour (colour 1 uses the first).</summary>
    public static readonly int[] EQUIPMENT_BOTTOM = { 3080, 3081, 3082, 3083, 3084 };

    /// <summary>True when the player holds at least cost of the money; otherwise tells the player and returns false.</summary>
    public static bool MoneyCostEnough(Money money, int cost)
    {
        EEconomy e = LSingleton<MRole>.Instance.eEconomy;
        long have = money == Money.gold ? e.gold : money == Money.diamond ? e.diamond : LSingleton<MVip>.Instance.mLv;
        if (have >= cost)
            return true;
        LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str(money == Money.gold ? "gold_not_enough" : money == Money.diamond ? "diamond_not_enough" : "vip_not_enough"));
        return false;
    }

    /// <summary>True when item id is a piece of equipment (it has an Equipment table row).</summary>
    public static bool IsEquipment(int id)
    {
        return LSingleton<MCsv>.Instance.Get<ECsvEquipment>((uint)id, false) != null;
    }

    /// <summary>True when the Equipment table marks item id (equipment or gem) as an attack part.</summary>
    public static bool IsAttackPart(int id)
    {
        ECsvEquipment row = LSingleton<MCsv>.Instance.Get<ECsvEquipment>((uint)id, false);
        return row != null && row.attack != 0;
    }

    /// <summary>Combat power of an attribute array (slot = attribute key - 1): the sum of the values.</summary>
    public static int CalcCombat(Career career, float[] attrs)
    {
        float sum = 0;
        foreach (float v in attrs)
            sum += v;
        return (int)sum;
    }

    /// <summary>Sprite id of a money's icon.</summary>
    public static int MoneyIcon(Money money)
    {
        return money == Money.gold ? 3022 : money == Money.diamond ? 3023 : 3060;
    }

    /// <summary>Seconds as d:hh:mm:ss, without days when under one day.</summary>
    public static string FormatTime(long seconds)
    {
        TimeSpan t = TimeSpan.FromSeconds(Math.Max(0, seconds));
        return t.Days > 0 ? string.Format("{0}:{1:00}:{2:00}:{3:00}", t.Days, t.Hours, t.Minutes, t.Seconds)
            : string.Format("{0:00}:{1:00}:{2:00}", t.Hours, t.Minutes, t.Seconds);
    }
}
