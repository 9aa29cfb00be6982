using IFUI;

/// <summary>
/// The dress wheel screen, opened by the server's dress info (CEquipment.DressInfoReq asks it):
/// dressChooseId is the dress it was opened for, shown with its chips (id and state) and the wool
/// the player holds for turning the wheel.
/// </summary>
public class UIRotateDress : UISingleton<UIRotateDress>
{
    public uint dressChooseId;
    public SoulProtocol.DressInfoMsg mInfo;

    protected override void OnCreateUI()
    {
        ECsvItem item = LSingleton<MCsv>.Instance.Get<ECsvItem>(dressChooseId, false);
        new FUILabel(Center, item == null ? "" : item.name, 11101715, new FVector2(0, 260), UIWidget.Pivot.Center).Name = "title";
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("dress_wool", mInfo.cowwool.ToString(), mInfo.goldcowwool.ToString()), 11102315, new FVector2(0, 200), UIWidget.Pivot.Center).Name = "wool";
        SoulProtocol.DressInfoMsg.Dress dress = mInfo.dresses.Find(d => d.id == dressChooseId);
        for (int i = 0; dress != null && i < dress.chips.Count; i++)
            new FUILabel(Center, LSingleton<MCsv>.Instance.Str("dress_chip", dress.chips[i].id.ToString(), dress.chips[i].state.ToString()), 11102315, new FVector2(0, 140 - 50 * i), UIWidget.Pivot.Center).Name = "chip" + i;
        FUIButton close = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("close"), 11102315);
        close.Name = "close";
        close.SetVector2Pos(560f, 320f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }
}
