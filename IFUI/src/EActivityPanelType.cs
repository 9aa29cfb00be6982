/// <summary>Which activity screen is asked for: the activity list or the recharge-return list (panelType column of the Activity table).</summary>
public enum EActivityPanelType
{
    Activity = 1,
    RechargeBack = 2,
}
