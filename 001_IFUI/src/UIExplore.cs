using IFUI;

/// <summary>The explore (idle hunting) screen; SwitchToAdvanceOrNormal shows the page of the item it was opened for.</summary>
public class UIExplore : UISingleton<UIExplore>
{
    FUILabel mPage;

    protected override void OnCreateUI()
    {
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("explore"), 11101715, new FVector2(0, 260), UIWidget.Pivot.Center).Name = "title";
        mPage = new FUILabel(Center, "", 11102315, new FVector2(0, 180), UIWidget.Pivot.Center);
        mPage.Name = "page";
        FUIButton close = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("close"), 11102315);
        close.Name = "close";
        close.SetVector2Pos(560f, 320f);
        close.AddEvent(FEventType.OnClick, (r, a, b) => DestoryUI());
    }

    /// <summary>Shows where item id is explored for (its Item table "access").</summary>
    public void SwitchToAdvanceOrNormal(uint id)
    {
        ECsvItem item = LSingleton<MCsv>.Instance.Get<ECsvItem>(id, false);
        if (mPage != null)
            mPage.text = item == null ? "" : item.name + " : " + item.access;
    }
}
