/*
 * The constructor places an empty "res" object at pos and, for each entry of types, adds an icon
 * and an amount label beneath it. mLabels keeps the labels in the order of types, so callers can
 * update them later. Amounts are read only once, here.
 */
using IFUI;
using UnityEngine;

/// <summary>A row of the player's resources on a window: for each type its icon and the amount from MRole.eEconomy, 150 apart from pos.</summary>
public class UIRes
{
    public enum EN_RES_TYPE
    {
        GOLD,
        DIA,
        STARSOUL,
    }

    public FUILabel[] mLabels;

    public UIRes(GameObject parent, EN_RES_TYPE[] types, Vector2 pos)
    {
        GameObject root = FUITool.AddEmptyObject(parent, "res");
        root.transform.localPosition = new Vector3(pos.x, pos.y);
        // There is one label per entry, so a type that appears twice gets two rows.
        mLabels = new FUILabel[types.Length];
        for (int i = 0; i < types.Length; i++)
        {
            // Icons sit at x 0, 150, 300 and so on. Each label starts 24 to the right of its icon
            // and is left-pivoted.
            FUISprite.Create(root, Icon(types[i]), new FVector2(150 * i, 0), UIWidget.Pivot.Center).LocalScal = new Vector3(36, 36);
            mLabels[i] = new FUILabel(root, Amount(types[i]).ToString(), 10102315, new FVector2(150 * i + 24, 0), UIWidget.Pivot.Left);
            mLabels[i].GameObj.name = types[i].ToString();
        }
    }

    static int Icon(EN_RES_TYPE type)
    {
        switch (type)
        {
            case EN_RES_TYPE.GOLD: return SCommon.MoneyIcon(SCommon.Money.gold);
            case EN_RES_TYPE.DIA: return SCommon.MoneyIcon(SCommon.Money.diamond);
            // STARSOUL, and any type not listed, uses this fixed icon id.
            default: return 16002;
        }
    }

    static uint Amount(EN_RES_TYPE type)
    {
        EEconomy e = LSingleton<MRole>.Instance.eEconomy;
        switch (type)
        {
            case EN_RES_TYPE.GOLD: return e.gold;
            case EN_RES_TYPE.DIA: return e.diamond;
            // STARSOUL, and any other unlisted type, shows the token amount.
            default: return e.token;
        }
    }
}
