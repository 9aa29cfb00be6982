/// <summary>The pages of UIBaseSystem, by tab index.</summary>
public enum BaseSystemTabType
{
    RoleTab = 0,
    EquipTab = 1,
    MountTab = 2,
    WingTab = 3,
    SuitTab = 4,
}
