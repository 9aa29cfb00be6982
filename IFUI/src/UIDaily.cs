using IFUI;

/// <summary>The daily-task window (opened from the activity hub with Show): a close button.</summary>
public class UIDaily : UISingleton<UIDaily>
{
    const int FontId = 11102315, ButtonId = 6027;

    public void Show()
    {
        if (!IsActive) CreateUI();
    }

    protected override void OnCreateUI()
    {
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
