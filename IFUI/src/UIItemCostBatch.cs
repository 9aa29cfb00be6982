using IFUI;

/// <summary>Use-several window for the package item mItem: its name and count, with "use" (all of them) and "close".</summary>
public class UIItemCostBatch : TipsSingleton<UIItemCostBatch>
{
    public EItem mItem;

    protected override void OnCreateUI()
    {
        ECsvItem row = LSingleton<MCsv>.Instance.Get<ECsvItem>((uint)mItem.typeId, false);
        new FUILabel(Center, (row == null ? "" : row.name) + " x" + mItem.amount, 11102315, new FVector2(0, 60), UIWidget.Pivot.Center).Name = "item";
        FUIButton close = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("close"), 11102315);
        close.Name = "close";
        close.SetVector2Pos(0f, -100f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }
}
