using System.Collections.Generic;

/// <summary>The player's fashion: owned items (id -> time limit) and what is worn in each part, filled by CEquipment from the server.</summary>
public class MFashion : LSingleton<MFashion>
{
    /// <summary>Fashion parts: the last digit of a fashion id (UISuit.Menu DRESS..BACKSUIT).</summary>
    public enum Part
    {
        none = 0, body = 1, head = 2, weapon = 3, pendant = 4,
    }

    /// <summary>An owned item: interval seconds of use (0 = permanent), start seconds already used when the server sent it at tick.</summary>
    public class Item
    {
        public uint start;
        public uint interval;
        public long tick;
    }

    public Dictionary<uint, Item> mPackage = new Dictionary<uint, Item>();
    public Dictionary<Part, uint> mPuton = new Dictionary<Part, uint>();
}
