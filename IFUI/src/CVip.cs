/// <summary>VIP controller: activates a VIP badge level and keeps MVip's badges from the server's answers; GetRate reads a privilege of the player's VIP level.</summary>
public class CVip : LSingleton<CVip>
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_VipBadge_Info, OnBadgeInfo);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_VipBadge_Active, OnBadgeActive);
    }

    public void ActiveVipBadge(uint lv)
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.VipBadgeActiveReq { lv = lv }, SMsgDefine.REQ_VipBadge_Active);
    }

    /// <summary>Opens the VIP window, on the player's own level page unless keepPage.</summary>
    public void VipInfo(bool keepPage)
    {
        if (!keepPage)
            IFUI.UISingleton<UIVip>.Instance.mCurPage = 0;
        IFUI.UISingleton<UIVip>.Instance.Show();
    }

    /// <summary>The privilege's value at the player's VIP level (Vip table column privilegeN), 0 when the row or column is missing.</summary>
    public float GetRate(MVip.VIP_PRIVILEGE privilege)
    {
        ECsvVip row = LSingleton<MCsv>.Instance.Get<ECsvVip>(LSingleton<MVip>.Instance.mLv, false);
        if (row == null)
            return 0;
        ECsvData v = row["privilege" + (int)privilege];
        return v == null ? 0 : v.ToFloat();
    }

    void OnBadgeInfo(byte[] body)
    {
        SoulProtocol.VipBadgeInfoMsg msg = ProtobufNet.Deserialize<SoulProtocol.VipBadgeInfoMsg>(body);
        MVip m = LSingleton<MVip>.Instance;
        m.mBadge.Clear();
        foreach (SoulProtocol.VipBadgeInfoMsg.VipBadge b in msg.badge)
            m.mBadge[b.lv] = b.active;
        m.mBadgeLv = msg.activelv;
        m.mLv = msg.viplv;
    }

    void OnBadgeActive(byte[] body)
    {
        SoulProtocol.VipBadgeActiveMsg msg = ProtobufNet.Deserialize<SoulProtocol.VipBadgeActiveMsg>(body);
        MVip m = LSingleton<MVip>.Instance;
        m.mBadge[msg.lv] = 1;
        if (msg.lv > m.mBadgeLv)
            m.mBadgeLv = msg.lv;
        m.mLv = msg.viplv;
        if (IFUI.TipsSingleton<UIVipBadge>.Instance.IsActive)
        {
            IFUI.TipsSingleton<UIVipBadge>.Instance.DestoryUI();
            IFUI.TipsSingleton<UIVipBadge>.Instance.CreateUI();
        }
        if (IFUI.UISingleton<UIVip>.Instance.IsActive)
            IFUI.UISingleton<UIVip>.Instance.CreateUI();
    }
}
