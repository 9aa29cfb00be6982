using IFUI;

/// <summary>The dress wheel screen; dressChooseId is the dress it was opened for (CEquipment.DressInfoReq asks the server about it).</summary>
public class UIRotateDress : UISingleton<UIRotateDress>
{
    public uint dressChooseId;

    protected override void OnCreateUI()
    {
        ECsvItem item = LSingleton<MCsv>.Instance.Get<ECsvItem>(dressChooseId, false);
        new FUILabel(Center, item == null ? "" : item.name, 11101715, new FVector2(0, 260), UIWidget.Pivot.Center).Name = "title";
        FUIButton close = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("close"), 11102315);
        close.Name = "close";
        close.SetVector2Pos(560f, 320f);
        close.AddEvent(FEventType.OnClick, (r, a, b) => DestoryUI());
    }
}
