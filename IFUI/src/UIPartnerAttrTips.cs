/*
 * The panel's press handler is registered on WindowParent and closes the tips when its third
 * argument is false.
 */
using IFUI;
using UnityEngine;

/// <summary>The partner's attributes at its level (RoleAttr row 600000: base + step * level), one row each.</summary>
public class UIPartnerAttrTips : TipsSingleton<UIPartnerAttrTips>
{
    protected override void OnCreateUI()
    {
        FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPress);
        FUIPanel panel = new FUIPanel(Center, "tips", 3070);
        panel.LocalScal = new Vector3(360, 260);
        panel.AddCollider();
        ECsvRoleAttr row = LSingleton<MCsv>.Instance.Get<ECsvRoleAttr>(600000);
        uint level = LSingleton<MRole>.Instance.ePartner.level;
        SCommon.Attr[] keys = { SCommon.Attr.hp, SCommon.Attr.patk, SCommon.Attr.pdef, SCommon.Attr.matk, SCommon.Attr.mdef };
        for (int i = 0; i < keys.Length; i++)
        {
            // The hp row reads the "hpmax" column. The other keys use their enum name as the
            // column, and each adds "_step" for the per-level part.
            string column = keys[i] == SCommon.Attr.hp ? "hpmax" : keys[i].ToString();
            // For example, base 50, step 3 and level 10 give 50 + 3 * 10 = 80. The cast to int
            // drops any fraction.
            int value = (int)(row[column].ToFloat() + row[column + "_step"].ToFloat() * level);
            // Rows are 40 apart, from y 90 down to -70 for the fifth key.
            new FUILabel(panel.GameObj, LSingleton<MCsv>.Instance.Str(keys[i].ToString()) + " : " + value, 10101815, new FVector2(-120, 90 - 40 * i), UIWidget.Pivot.Left).GameObj.name = keys[i].ToString();
        }
    }

    void OnPress(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
            DestoryUI();
    }
}
