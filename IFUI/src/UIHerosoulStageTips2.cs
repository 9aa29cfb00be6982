/*
 * Show stores the stage index and builds the popup, whose title shows that index. Each of slots 1
 * to 4 looks up the soul index set up there in MHerosoulStage, then that soul in MHerosoul's
 * package. A confirm button closes the popup.
 */
using IFUI;
using UnityEngine;

/// <summary>Set-up popup of a hero-soul stage: the stage number and the four fighting slots, each with the soul set up there (name and level) or empty.</summary>
public class UIHerosoulStageTips2 : TipsSingleton<UIHerosoulStageTips2>
{
    uint mIndex;

    public void Show(uint index)
    {
        mIndex = index;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        FUIPanel panel = new FUIPanel(Center, "tips", 3070);
        panel.LocalScal = new Vector3(600, 300);
        panel.AddCollider();
        new FUILabel(panel.GameObj, string.Format(LSingleton<MCsv>.Instance.Str("soul_stage26"), mIndex), 10101815, new FVector2(0, 120), UIWidget.Pivot.Center);
        for (uint i = 1; i <= 4; i++)
        {
            uint index;
            Soul soul = null;
            // A slot missing from mSoulStageOn or holding 0 is empty; a package miss leaves soul
            // null, and both cases show -.
            if (LSingleton<MHerosoulStage>.Instance.mSoulStageOn.TryGetValue(i, out index) && index != 0)
                LSingleton<MHerosoul>.Instance.mSoulPackage.TryGetValue((int)index, out soul);
            string text = soul == null ? "-" : soul.name + " LV." + soul.level;
            // Slots sit 140 apart, at x -210, -70, 70 and 210.
            new FUILabel(panel.GameObj, text, 10102315, new FVector2(-210 + 140 * (i - 1), 0), UIWidget.Pivot.Center).GameObj.name = "slot" + i;
        }
        FUIButton close = new FUIButton(panel.GameObj, 3072, LSingleton<MCsv>.Instance.Str("sure_qr"));
        close.LocalPosition = new Vector3(0, -110);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object args, object backargs)
    {
        DestoryUI();
    }
}
