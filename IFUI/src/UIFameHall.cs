/*
 * Builds only a close button at 200,120 on Center; its handler sets the inherited mIsPlayerClose
 * flag and then destroys the window.
 */
using IFUI;

/// <summary>The hall-of-fame window (opened from the activity hub): a close button.</summary>
public class UIFameHall : UISingleton<UIFameHall>
{
    const int FontId = 11102315, ButtonId = 6027;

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
