using IFUI;

/// <summary>
/// The notice window shown after the role-back reward: Show opens it with the update notice
/// (MActivity.FetchUpdateContent) and a close button.
/// </summary>
public class UINotice : UISingleton<UINotice>
{
    const int FontId = 11102315, ButtonId = 6027;

    public void Show()
    {
        if (!IsActive) CreateUI();
    }

    protected override void OnCreateUI()
    {
        new FUILabel(Center, LSingleton<MActivity>.Instance.FetchUpdateContent(), FontId, new FVector2(0f, 40f)).Name = "content";
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(200f, 120f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        mIsPlayerClose = true;
        DestoryUI();
    }
}
