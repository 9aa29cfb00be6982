using IFUI;

/// <summary>
/// The box shown when the session is lost (account switched or logged out): "ok" closes it and signs
/// in again through the SDK.
/// </summary>
public class UIRelogin : ErrorSingleton<UIRelogin>
{
    const int FontId = 11102315, ButtonId = 6027;

    /// <summary>Leaves the game to sign in again (change role): closes the gate connection when closeGate, then switches the account through the SDK (log out, log in), whose login enters again.</summary>
    public void ReLogin(bool closeGate)
    {
        if (closeGate)
            LSingleton<CGateServer>.Instance.Close();
        LSingleton<CScene>.Instance.LeaveGame();
        SdkFunc.Instance.SwtichAccount();
    }

    public void OnReLoginFunc()
    {
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        FUILabel text = new FUILabel(Center, LSingleton<MCsv>.Instance.Str("relogin"), FontId, new FVector2(0f, 40f));
        text.Name = "text";
        FUIButton ok = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("ok"), FontId);
        ok.Name = "ok";
        ok.AddEvent(FEventType.OnClick, OnOk);
    }

    void OnOk(object obj, object arg, object isPress)
    {
        DestoryUI();
        SdkFunc.Instance.Login();
    }
}
