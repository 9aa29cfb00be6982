using IFUI;
using UnityEngine;

/// <summary>Soul slot mIndex of the partner: the soul set there (name, level, combat) or the empty slot, and the souls of the package to pick from.</summary>
public class UIPartnerHerosoulTips : TipsSingleton<UIPartnerHerosoulTips>
{
    public int mIndex = 0;

    protected override void OnCreateUI()
    {
        FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPress);
        FUIPanel panel = new FUIPanel(Center, "tips", 3070);
        panel.LocalScal = new Vector3(460, 400);
        panel.AddCollider();
        int soulId = LSingleton<MRole>.Instance.ePartner.souls[mIndex];
        Soul soul = null;
        if (soulId > 0)
            LSingleton<MHerosoul>.Instance.mSoulPackage.TryGetValue(soulId, out soul);
        string text = soul == null ? LSingleton<MCsv>.Instance.Str("PartnerHerosoul9") : soul.name + " LV." + soul.level + "  " + soul.combat;
        new FUILabel(panel.GameObj, text, 11101715, new FVector2(0, 160), UIWidget.Pivot.Center).GameObj.name = "slot";
        int row = 0;
        foreach (Soul s in LSingleton<MHerosoul>.Instance.mSoulPackage.Values)
        {
            new FUILabel(panel.GameObj, s.name + " LV." + s.level, 10102315, new FVector2(0, 110 - 30 * row), UIWidget.Pivot.Center);
            row++;
        }
    }

    void OnPress(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
            DestoryUI();
    }
}
