/*
 * Shows one Fashion row's bonuses as a tip: CreateUI(int) stores the row id, and OnCreateUI labels
 * each nonzero bonus slot and adds a close button that destroys the tip.
 */
using IFUI;

/// <summary>Star-stage reward tip: the Fashion row id it is opened with, and the attributes that stage gives.</summary>
public class UIStageRewardTip : TipsSingleton<UIStageRewardTip>
{
    uint mId;

    public void CreateUI(int id)
    {
        mId = (uint)id;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        ECsvFashion row = LSingleton<MCsv>.Instance.Get<ECsvFashion>(mId, false);
        float y = 120;
        // Slots run from 1 to 4. A zero b_value skips its slot without taking a y step, so the
        // labels that are shown stack at 120, 80, 40 and 0. A missing row shows only the button.
        for (int i = 1; row != null && i <= 4; i++)
        {
            int value = row["b_value" + i].ToInt();
            if (value == 0) continue;
            SCommon.Attr attr = (SCommon.Attr)row["b_type" + i].ToInt();
            new FUILabel(Center, LSingleton<MCsv>.Instance.Str(attr.ToString()) + " +" + value, 11102315, new FVector2(0, y), UIWidget.Pivot.Center);
            y -= 40;
        }
        FUIButton close = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("close"), 11102315);
        close.Name = "close";
        close.SetVector2Pos(0f, -150f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }
}
