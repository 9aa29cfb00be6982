using IFUI;

/// <summary>
/// A question box: the text with "ok" and "cancel". A button closes it and hands its handler the
/// button's press and release, (button, arg, true) then (button, arg, false): the callers act on
/// one of the two. Ok goes to onAnswer; cancel goes to onCancel where one is given.
/// </summary>
public class UIHintWindow : ErrorSingleton<UIHintWindow>
{
    const int FontId = 11102315, ButtonId = 6027;
    string mText;
    FEventHandle mOnAnswer;
    FEventHandle mOnCancel;
    string mOkText, mCancelText;
    object mArg;
    NoMoreTipType mNoMore;
    bool mNoMoreChecked;
    static readonly System.Collections.Generic.HashSet<NoMoreTipType> noMoreTicked = new System.Collections.Generic.HashSet<NoMoreTipType>();

    /// <summary>
    /// The same box with a title, button texts (empty: the defaults) and, for a type other than
    /// Default, a "don't ask again" box (checked: its start state); once it is ticked and ok is
    /// pressed, later questions of that type answer ok at once without opening the box.
    /// With onCancel given, the cancel button answers through it.
    /// </summary>
    public void CreateHintWindow(string text, FEventHandle onAnswer, object arg, FEventHandle onCancel, string title,
        string okText, string cancelText, NoMoreTipType noMore = NoMoreTipType.Default, bool noMoreChecked = false)
    {
        if (noMore != NoMoreTipType.Default && noMoreTicked.Contains(noMore))
        {
            Press(onAnswer, this, arg);
            return;
        }
        mNoMoreChecked = noMoreChecked;
        CreateHintWindow(text, onAnswer, arg, noMore, onCancel, okText, cancelText);
    }

    public void CreateHintWindow(string text, FEventHandle onAnswer = null, object arg = null)
    {
        mNoMoreChecked = false;
        CreateHintWindow(text, onAnswer, arg, NoMoreTipType.Default, null, null, null);
    }

    void CreateHintWindow(string text, FEventHandle onAnswer, object arg, NoMoreTipType noMore,
        FEventHandle onCancel, string okText, string cancelText)
    {
        mNoMore = noMore;
        mText = text;
        mOnAnswer = onAnswer;
        mOnCancel = onCancel;
        mOkText = okText;
        mCancelText = cancelText;
        mArg = arg;
        if (IsActive)
            DestoryUI();
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        FUI.SpriteWithId(Center, 5009, UIWidget.Pivot.Center, new FVector4(420, 240, 0, 0));
        FUILabel text = new FUILabel(Center, mText, FontId, new FVector2(0f, 40f));
        text.Name = "text";
        FUIButton ok = new FUIButton(Center, ButtonId, string.IsNullOrEmpty(mOkText) ? LSingleton<MCsv>.Instance.Str("ok") : mOkText, FontId);
        ok.Name = "ok";
        ok.LocalPosition = new UnityEngine.Vector3(-90, -60, 0);
        ok.AddEvent(FEventType.OnClick, OnOk);
        FUIButton cancel = new FUIButton(Center, ButtonId, string.IsNullOrEmpty(mCancelText) ? LSingleton<MCsv>.Instance.Str("cancel") : mCancelText, FontId);
        cancel.Name = "cancel";
        cancel.LocalPosition = new UnityEngine.Vector3(90, -60, 0);
        cancel.AddEvent(FEventType.OnClick, OnCancel);
        if (mNoMore != NoMoreTipType.Default)
        {
            FUIButton noMore = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("no_more_tip"), FontId);
            noMore.Name = "nomore";
            noMore.LocalPosition = new UnityEngine.Vector3(0, -10, 0);
            noMore.AddEvent(FEventType.OnClick, OnNoMore);
        }
    }

    void OnOk(object obj, object arg, object isPress)
    {
        Answer(obj, false);
    }

    void OnCancel(object obj, object arg, object isPress)
    {
        Answer(obj, true);
    }

    void OnNoMore(object obj, object arg, object isPress)
    {
        mNoMoreChecked = !mNoMoreChecked;
    }

    void Answer(object button, bool cancelled)
    {
        FEventHandle handler = cancelled ? mOnCancel : mOnAnswer;
        object arg = mArg;
        if (!cancelled && mNoMoreChecked && mNoMore != NoMoreTipType.Default)
            noMoreTicked.Add(mNoMore);
        DestoryUI();
        Press(handler, button, arg);
    }

    static void Press(FEventHandle handler, object button, object arg)
    {
        if (handler == null) return;
        handler(button, arg, true);
        handler(button, arg, false);
    }
}
