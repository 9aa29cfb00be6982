using System.Collections.Generic;
using IFUI;
using UnityEngine;

/// <summary>
/// Reward icon rows: CreateRewardList puts one icon (the item's icon from the Item table) and its
/// count label per item under a new object at pos, spaced by the icon width plus spacing, and
/// returns that object.
/// </summary>
public class UIBattleRefReward : LSingleton<UIBattleRefReward>
{
    const int IconSize = 100, FontId = 10102315;

    public GameObject CreateRewardList(GameObject parent, Dictionary<uint, int> items, Vector3 pos, float spacing, object arg = null)
    {
        GameObject row = FUITool.AddEmptyObject(parent, "reward");
        row.transform.localPosition = pos;
        float x = 0f;
        foreach (KeyValuePair<uint, int> item in items)
        {
            ECsvItem csv = LSingleton<MCsv>.Instance.Get<ECsvItem>(item.Key, false);
            GameObject cell = FUITool.AddEmptyObject(row, item.Key.ToString());
            cell.transform.localPosition = new Vector3(x, 0f, 0f);
            FUI.SpriteWithId(cell, csv == null ? 0 : csv.icon, UIWidget.Pivot.Center, new FVector4(IconSize, IconSize, 0, 0));
            new FUILabel(cell, item.Value.ToString(), FontId, new FVector2(IconSize / 2f - 10f, -IconSize / 2f + 10f)).Name = "num";
            x += IconSize + spacing;
        }
        return row;
    }
}
