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

    public void Refresh()
    {
        if (m_RoleLabel == null)
            return;
        EActor role = LSingleton<MRole>.Instance.eRole;
        m_RoleLabel.text = role == null ? "" : "Lv." + role.level + "  HP " + role.BaseAttr.hp + "/" + role.BaseAttr.hpmax;
    }
}
