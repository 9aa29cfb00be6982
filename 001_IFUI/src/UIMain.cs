using IFUI;

/// <summary>
/// The main screen (HUD): shows the player's role level and hp. Refresh redraws it from MRole when the
/// screen is up.
/// </summary>
public class UIMain : MainSingleton<UIMain>
{
    FUILabel m_RoleLabel;

    protected override void OnCreateUI()
    {
        m_RoleLabel = new FUILabel(Center, "", 0);
        Refresh();
    }

    protected override void OnDestoryUI()
    {
        m_RoleLabel = null;
    }

    /// <summary>Makes the function button flicker to call the player back (the partner's training is full); true from then on.</summary>
    public bool mFuncFlicker;

    public void FuncFlicker()
    {
        mFuncFlicker = true;
    }

    /// <summary>The function the player chose last (a function button, or a mode in UIBattleEnterFan).</summary>
    public EFunction PressedFunc;

    /// <summary>A function button's handler: arg is the EFunction chosen.</summary>
    public void OnFuncPress(object obj, object arg, object isPress)
    {
        PressedFunc = (EFunction)arg;
        LUtil.Log("function chosen: " + PressedFunc);
    }

    public void Refresh()
    {
        if (m_RoleLabel == null)
            return;
        EActor role = LSingleton<MRole>.Instance.eRole;
        m_RoleLabel.text = role == null ? "" : "Lv." + role.level + "  HP " + role.BaseAttr.hp + "/" + role.BaseAttr.hpmax;
    }
}
