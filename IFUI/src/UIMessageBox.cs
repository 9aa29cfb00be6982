/*
 * CreateMessageBox stores the text, title, button caption, callback and args in fields and then
 * calls CreateUI, whose OnCreateUI override reads them back to draw a backing sprite with a
 * collider, an optional title, the text and one button. Clicking that button reads the callback
 * and args, destroys the box and then invokes the callback.
 */
using IFUI;

/// <summary>Message window: text and one "sure" button, which closes it and calls the callback with the caller's args and false.</summary>
public class UIMessageBox : ErrorSingleton<UIMessageBox>
{
    const int FontId = 11102315, ButtonId = 6027, BackId = 5016;

    string mText, mTitle, mSure;
    FEventHandle mOnSure;
    object mArgs;

    public void CreateMessageBox(string text, FEventHandle onSure = null, object args = null, string title = "", string sureText = "", int style = 0)
    {
        // These fields must be set before CreateUI, because OnCreateUI reads them while building
        // the widgets.
        mText = text; mOnSure = onSure; mArgs = args; mTitle = title; mSure = sureText;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        FUI.SpriteWithId(Center, BackId, UIWidget.Pivot.Center, new FVector4(534, 300, 0, 0)).AddCollider();
        if (!string.IsNullOrEmpty(mTitle))
            new FUILabel(Center, mTitle, FontId, new FVector2(0f, 120f)).Name = "title";
        new FUILabel(Center, mText, FontId, new FVector2(0f, 40f)).Name = "text";
        // A null or empty sureText falls back to the table string "ok".
        FUIButton sure = new FUIButton(Center, ButtonId, !string.IsNullOrEmpty(mSure) ? mSure : LSingleton<MCsv>.Instance.Str("ok"), FontId);
        sure.Name = "sure";
        sure.SetVector2Pos(0f, -100f);
        sure.AddEvent(FEventType.OnClick, OnSureClick);
    }

    void OnSureClick(object obj, object arg, object isPress)
    {
        // Locals hold this box's callback and args. If the callback calls CreateMessageBox again,
        // the fields are overwritten, but this call still uses the original values.
        FEventHandle cb = mOnSure;
        object args = mArgs;
        DestoryUI();
        if (cb != null) cb(this, args, false);
    }
}
