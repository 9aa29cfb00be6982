using IFUI;

/// <summary>The equipment screen; mStartIndex is the page it opens on (star-up, advance or forge, with mStartItemIndex the item to forge), shown as its title.</summary>
public class UIEquipment : UISingleton<UIEquipment>
{
    public enum Header
    {
        starup = 0,
        advance = 1,
        forge = 2,
    }

    public Header mStartIndex;
    /// <summary>On the forge page: the item table id to forge, shown under the title.</summary>
    public int mStartItemIndex;

    protected override void OnCreateUI()
    {
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("equipment_" + mStartIndex), 11101715, new FVector2(0, 260), UIWidget.Pivot.Center).Name = "title";
        if (mStartIndex == Header.forge)
        {
            ECsvItem item = LSingleton<MCsv>.Instance.Get<ECsvItem>((uint)mStartItemIndex, false);
            new FUILabel(Center, item == null ? "" : item.name, 11102315, new FVector2(0, 200), UIWidget.Pivot.Center).Name = "item";
        }
        FUIButton close = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("close"), 11102315);
        close.Name = "close";
        close.SetVector2Pos(560f, 320f);
        close.AddEvent(FEventType.OnClick, (r, a, b) => DestoryUI());
    }
}
