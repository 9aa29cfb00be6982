/*
 * Builds the popup for mItem, which must be set before CreateUI because OnCreateUI reads it at
 * once. A press event on the window's parent closes the popup, and destroying it clears the
 * star-up flag.
 */
using IFUI;
using UnityEngine;

/// <summary>An equipment item's popup: its icon, name and level from mItem and the Item table; mOnlyShowBtnStarup keeps only the star-up button.</summary>
public class UIEquipmentTips : TipsSingleton<UIEquipmentTips>
{
    public EItem mItem = null;
    public bool mOnlyShowBtnStarup = false;

    protected override void OnCreateUI()
    {
        FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPress);
        FUIPanel panel = new FUIPanel(Center, "tips", 5016);
        panel.LocalScal = new Vector3(420, 260);
        panel.AddCollider();
        // The row is used with no null check, so mItem.typeId must name an Item table row.
        ECsvItem row = LSingleton<MCsv>.Instance.Get<ECsvItem>((uint)mItem.typeId);
        FUISprite.Create(panel.GameObj, row.icon, new FVector2(-140, 60), UIWidget.Pivot.Center);
        FUILabel name = new FUILabel(panel.GameObj, row.name, 11101215, new FVector2(-80, 80), UIWidget.Pivot.Left);
        name.GameObj.name = "name";
        name.color = CPackage.GetItemColor(row.color);
        new FUILabel(panel.GameObj, "LV." + mItem.level, 10102315, new FVector2(-80, 40), UIWidget.Pivot.Left).GameObj.name = "level";
        if (mOnlyShowBtnStarup)
            new FUIButton(panel.GameObj, 3072, LSingleton<MCsv>.Instance.Str("upLvlBtn")).LocalPosition = new Vector3(0, -80);
    }

    protected override void OnDestoryUI()
    {
        // Cleared so that each opening that wants only the star-up button has to set the flag
        // again.
        mOnlyShowBtnStarup = false;
    }

    void OnPress(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
            DestoryUI();
    }
}
