/*
 * CreateReadMe stores the title and text, then calls CreateUI. OnCreateUI draws a backing sprite
 * with a collider, both labels and a close button that simply destroys the window.
 */
using IFUI;

/// <summary>Help window: a title and a text handed by the caller, closed by its button.</summary>
public class UIReadMe : TipsSingleton<UIReadMe>
{
    const int FontId = 11102315, ButtonId = 6027, BackId = 5016;
    string mTitle, mText;

    public void CreateReadMe(string title, string text)
    {
        mTitle = title; mText = text;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        // The collider on the backing sprite catches clicks on the window's body.
        FUI.SpriteWithId(Center, BackId, UIWidget.Pivot.Center, new FVector4(600, 400, 0, 0)).AddCollider();
        new FUILabel(Center, mTitle, FontId, new FVector2(0f, 160f)).Name = "title";
        new FUILabel(Center, mText, FontId, new FVector2(0f, 40f)).Name = "text";
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(0f, -150f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }
}
