using IFUI;

/// <summary>
/// The sign-in window: shows the cycle, the last signed day, the next refresh time and whether
/// today is taken, as CSignin hands them over. "signin" asks CSignin to sign the next day;
/// "compensation" (shown while EnableCompensation allows it) opens UICompensation; "close" closes.
/// </summary>
public class UISignin : UISingleton<UISignin>
{
    const int FontId = 11102315, ButtonId = 6027;

    public bool isFromEnterScene = false;

    int mDay;
    bool mCompensation;
    FUILabel mInfo;
    FUIButton mSignin, mCompensationButton;

    protected override void OnCreateUI()
    {
        mInfo = new FUILabel(Center, "", FontId, new FVector2(0f, 120f));
        mInfo.Name = "info";
        mSignin = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("signin"), FontId);
        mSignin.Name = "signin";
        mSignin.AddEvent(FEventType.OnClick, (r, a, b) => LSingleton<CSignin>.Instance.TrySignin(mDay + 1));
        mCompensationButton = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("compensation"), FontId);
        mCompensationButton.Name = "compensation";
        mCompensationButton.SetVector2Pos(0f, -80f);
        mCompensationButton.AddEvent(FEventType.OnClick, (r, a, b) => TipsSingleton<UICompensation>.Instance.CreateUI());
        mCompensationButton.Active = mCompensation;
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(200f, 160f);
        close.AddEvent(FEventType.OnClick, (r, a, b) => { mIsPlayerClose = true; DestoryUI(); });
    }

    public void RefreshIcon(int cycle, int day, int nextFresh, bool isGot, int compensationDay, bool isChangeSelected)
    {
        mDay = day;
        EnableCompensation(compensationDay > 0);
        if (mInfo == null || !IsActive) return;
        mInfo.text = "cycle " + cycle + ", day " + day + ", next " + LUtil.UnixTime2DateTime(nextFresh).ToString("yyyy-MM-dd HH:mm")
            + (isGot ? ", got" : "");
        mSignin.Active = !isGot;
    }

    public void EnableCompensation(bool enable)
    {
        mCompensation = enable;
        if (mCompensationButton != null && IsActive) mCompensationButton.Active = enable;
    }

    protected override void OnDestoryUI()
    {
        mInfo = null;
        mSignin = mCompensationButton = null;
    }
}
