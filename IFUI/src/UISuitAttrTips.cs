/*
 * Lists each suit in MSuit's mSuitDetail as a "name fetched/total" label, starting at y 200 and
 * stepping down by 40, then adds a close button at y -220 that destroys the tip.
 */
using IFUI;

/// <summary>Suit attribute tips: each suit of MSuit with its collected pieces.</summary>
public class UISuitAttrTips : TipsSingleton<UISuitAttrTips>
{
    protected override void OnCreateUI()
    {
        float y = 200;
        foreach (MSuit.Suit s in LSingleton<MSuit>.Instance.mSuitDetail.Values)
        {
            new FUILabel(Center, s.name + " " + s.fetchNum + "/" + s.totalNum, 11102315, new FVector2(0, y), UIWidget.Pivot.Center);
            y -= 40;
        }
        FUIButton close = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("close"), 11102315);
        close.Name = "close";
        close.SetVector2Pos(0f, -220f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }
}
