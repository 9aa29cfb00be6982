using IFUI;

/// <summary>The make-up sign-in pop-up: shows how many days CSignin says can be made up; "close" closes.</summary>
public class UICompensation : TipsSingleton<UICompensation>
{
    const int FontId = 11102315, ButtonId = 6027;

    protected override void OnCreateUI()
    {
        FUILabel days = new FUILabel(Center, LSingleton<CSignin>.Instance.mCompensationDay.ToString(), FontId);
        days.Name = "days";
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(0f, -80f);
        close.AddEvent(FEventType.OnClick, (r, a, b) => { mIsPlayerClose = true; DestoryUI(); });
    }
}
