/// <summary>The pages of UIBaseSystem, by tab index (UISuit goes back to the wing page with tab 4).</summary>
public enum BaseSystemTabType
{
    RoleTab = 0,
    EquipTab = 1,
    MountTab = 2,
    SuitTab = 3,
    WingTab = 4,
}
