using IFUI;

/// <summary>
/// The make-up sign-in pop-up: shows how many days CSignin says can be made up; "claim" makes them
/// up (CSignin.ToCompensation), "close" closes.
/// </summary>
public class UICompensation : TipsSingleton<UICompensation>
{
    const int FontId = 11102315, ButtonId = 6027;

    protected override void OnCreateUI()
    {
        FUILabel days = new FUILabel(Center, LSingleton<MCsv>.Instance.Str("compensation_days", LSingleton<CSignin>.Instance.mCompensationDay.ToString()), FontId, new FVector2(0f, 60f));
        days.Name = "days";
        FUIButton claim = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("activity_todone"), FontId);
        claim.Name = "claim";
        claim.AddEvent(FEventType.OnClick, OnClaim);
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(0f, -80f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        mIsPlayerClose = true;
        DestoryUI();
    }

    void OnClaim(object obj, object arg, object isPress)
    {
        LSingleton<CSignin>.Instance.ToCompensation(1);
    }
}
