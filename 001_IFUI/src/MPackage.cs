using System.Collections.Generic;

/// <summary>The player's package (slot -> item) and worn equipment (part -> item), filled by CPackage from the server.</summary>
public class MPackage
{
    public Dictionary<int, EItem> pack = new Dictionary<int, EItem>();
    public Dictionary<int, EItem> equip = new Dictionary<int, EItem>();
}
