using System.Collections.Generic;
using IFUI;

/// <summary>
/// Reminder badges: Map puts a badge sprite (iconId) at (x, y) on a button for a tip type; the
/// badge shows while that tip is on (Set).
/// </summary>
public class CTip : LSingleton<CTip>
{
    readonly HashSet<EN_TIP_TYPE> mOn = new HashSet<EN_TIP_TYPE>();
    readonly List<KeyValuePair<EN_TIP_TYPE, FUISprite>> mBadges = new List<KeyValuePair<EN_TIP_TYPE, FUISprite>>();

    public FUISprite Map(EN_TIP_TYPE type, FUIBase button, float x, float y, int iconId)
    {
        FUISprite badge = FUI.SpriteWithId(button.GameObj, iconId, UIWidget.Pivot.Center, new FVector4(0, 0, x, y));
        badge.Name = "tip_" + type;
        badge.GameObj.SetActive(mOn.Contains(type));
        mBadges.RemoveAll(p => p.Value.GameObj == null);
        mBadges.Add(new KeyValuePair<EN_TIP_TYPE, FUISprite>(type, badge));
        return badge;
    }

    /// <summary>A badge (sprite 3060) for each of types, shown while that type is on.</summary>
    public FUISprite Map(EN_TIP_TYPE[] types, FUIBase button, float x, float y)
    {
        FUISprite badge = null;
        foreach (EN_TIP_TYPE type in types)
            badge = Map(type, button, x, y, 3060);
        return badge;
    }

    public void Set(EN_TIP_TYPE type, bool on)
    {
        if (on) mOn.Add(type); else mOn.Remove(type);
        foreach (KeyValuePair<EN_TIP_TYPE, FUISprite> p in mBadges)
            if (p.Key == type && p.Value.GameObj != null) p.Value.GameObj.SetActive(on);
    }
}
