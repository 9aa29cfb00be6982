using System.Collections.Generic;

/// <summary>The player's package (slot -> item) and worn equipment (part -> item, null for a part worn bare), filled by CPackage from the server.</summary>
public class MPackage : LSingleton<MPackage>
{
    public Dictionary<int, EItem> pack = new Dictionary<int, EItem>();
    public Dictionary<int, EItem> equip = new Dictionary<int, EItem> { { 0, null }, { 1, null }, { 2, null }, { 3, null }, { 4, null }, { 5, null }, { 6, null } };
}
