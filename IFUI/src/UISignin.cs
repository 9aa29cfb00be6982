/*
 * OnCreateUI builds an info label, one button per day of the cycle, and the signin, compensation
 * and close buttons. RefreshIcon stores the signed day and got state, picks the selected day, and
 * when the window is up rewrites the info text and day captions through ShowDays. Clicking a day
 * changes the selection. OnSignin passes the selection to CSignin.TrySignin and shows a tip when
 * it returns false. The compensation flag is kept in a field, so the button's visibility is right
 * even when the flag arrives before the window is built.
 */
using IFUI;

/// <summary>
/// The sign-in window: one icon a day of the cycle ("day&lt;d&gt;", a click selects it); "signin" signs
/// the selected day (only the next one is taken), "compensation" opens UICompensation, "close" closes.
/// </summary>
public class UISignin : UISingleton<UISignin>
{
    const int FontId = 11102315, ButtonId = 6027, DayIconId = 3006, SelectedId = 3217, DaysInCycle = 7;

    public bool isFromEnterScene = false;

    int mSelected;
    bool mCompensation;
    FUILabel mInfo;
    FUIButton mSignin, mCompensationButton;
    FUIButton[] mDays;

    protected override void OnCreateUI()
    {
        mInfo = new FUILabel(Center, "", FontId, new FVector2(0f, 200f));
        mInfo.Name = "info";
        // The array is one longer than the cycle so days index it directly from 1 to 7. Slot 0
        // stays empty.
        mDays = new FUIButton[DaysInCycle + 1];
        for (int d = 1; d <= DaysInCycle; d++)
        {
            mDays[d] = new FUIButton(Center, DayIconId, "", FontId);
            mDays[d].Name = "day" + d;
            // Days sit 150 apart, from x -450 for day 1 to 450 for day 7.
            mDays[d].SetVector2Pos(-450f + 150f * (d - 1), 60f);
            mDays[d].AddEvent(FEventType.OnClick, OnDay, d);
        }
        mSignin = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("signin"), FontId);
        mSignin.Name = "signin";
        mSignin.SetVector2Pos(0f, -80f);
        mSignin.AddEvent(FEventType.OnClick, OnSignin);
        mCompensationButton = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("compensation"), FontId);
        mCompensationButton.Name = "compensation";
        mCompensationButton.SetVector2Pos(0f, -160f);
        mCompensationButton.AddEvent(FEventType.OnClick, OnCompensation);
        // mCompensation may already have been set by RefreshIcon or EnableCompensation before the
        // window existed.
        mCompensationButton.Active = mCompensation;
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(450f, 200f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnSignin(object obj, object arg, object isPress)
    {
        // The selection is passed through unchanged. A false result shows the signin_next_only
        // tip.
        if (!LSingleton<CSignin>.Instance.TrySignin(mSelected))
            LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("signin_next_only"), true, 1.5f);
    }

    void OnDay(object obj, object arg, object isPress)
    {
        mSelected = (int)arg;
        ShowDays();
    }

    void OnCompensation(object obj, object arg, object isPress)
    {
        TipsSingleton<UICompensation>.Instance.CreateUI();
    }

    void OnClose(object obj, object arg, object isPress)
    {
        mIsPlayerClose = true;
        DestoryUI();
    }

    int mDay;
    bool mIsGot;

    public void RefreshIcon(int cycle, int day, int nextFresh, bool isGot, int compensationDay, bool isChangeSelected)
    {
        mDay = day;
        mIsGot = isGot;
        if (isChangeSelected || mSelected == 0)
            mSelected = System.Math.Min(day + 1, DaysInCycle);
        EnableCompensation(compensationDay > 0);
        // State and selection are stored even while closed. Only the widget updates below need the
        // open window.
        if (mInfo == null || !IsActive) return;
        // When the window was opened on entering the scene and today is already signed, it closes
        // itself unless the selection was forced.
        if (isFromEnterScene && isGot && !isChangeSelected)
        {
            DestoryUI();
            return;
        }
        // nextFresh is a Unix time, shown as year-month-day and hour:minute.
        mInfo.text = LSingleton<MCsv>.Instance.Str("signin_cycle", cycle.ToString(), LUtil.UnixTime2DateTime(nextFresh).ToString("yyyy-MM-dd HH:mm"));
        mSignin.Active = !isGot;
        ShowDays();
    }

    /// <summary>Each day's caption: signed up to the last signed day, today for the next one while today is free, else to come; the selected day is marked.</summary>
    void ShowDays()
    {
        for (int d = 1; d <= DaysInCycle; d++)
        {
            // For example, with mDay 3 and today not yet got, days 1 to 3 are signed, day 4 is
            // today, and days 5 to 7 are to come. Once today is got, day 4 is also to come.
            string state = d <= mDay ? "signin_signed" : (d == mDay + 1 && !mIsGot ? "signin_today" : "signin_tocome");
            mDays[d].Text = LSingleton<MCsv>.Instance.Str(state, d.ToString());
            mDays[d].BackSprite.IconId = d == mSelected ? SelectedId : DayIconId;
        }
    }

    public void EnableCompensation(bool enable)
    {
        mCompensation = enable;
        // The button is touched only while it exists and the window is up. Otherwise the flag
        // waits for OnCreateUI.
        if (mCompensationButton != null && IsActive) mCompensationButton.Active = enable;
    }

    protected override void OnDestoryUI()
    {
        // Clearing mInfo makes RefreshIcon skip its widget updates after the window closes.
        mInfo = null;
        mSignin = mCompensationButton = null;
        mDays = null;
    }
}
