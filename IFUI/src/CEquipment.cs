using SoulProtocol;

/// <summary>Equipment controller: gem inlay, removal, upgrade and combine requests, fashion and suit requests, and gem look-ups.</summary>
public class CEquipment
{
    /// <summary>What a combine request makes (ProductReq.item).</summary>
    public enum ProductType
    {
        equipment = 0,
        stone = 1,
    }

    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Fashion_Info, OnFashionInfo);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Suit_Update, OnSuitUpdate);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Suit_Puton, OnSuitPuton);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Fashion_Puton, OnFashionPuton);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Fashion_Buy, OnFashionBuy);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Fashion_Reset, OnFashionReset);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Dress_Info, OnDressInfo);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Update_Model, OnUpdateModel);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Inlay, OnInlay);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Erase, OnErase);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_StoneUpgrade, OnStoneUpgrade);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Product, OnProduct);
    }

    void OnFashionInfo(byte[] body)
    {
        FashionInfoMsg msg = ProtobufNet.Deserialize<FashionInfoMsg>(body);
        MFashion m = LSingleton<MFashion>.Instance;
        m.mPackage.Clear();
        m.mPuton.Clear();
        foreach (FashionInfoMsg.Pacakge p in msg.package)
            m.mPackage[p.id] = new MFashion.Item { start = p.start, interval = p.interval, tick = LUtil.GetTime() };
        foreach (FashionInfoMsg.Puton p in msg.items)
            m.mPuton[(MFashion.Part)p.part] = p.id;
    }

    void OnSuitUpdate(byte[] body)
    {
        UpdateSuitMsg msg = ProtobufNet.Deserialize<UpdateSuitMsg>(body);
        LSingleton<MSuit>.Instance.Set(msg.suit_id, msg.record);
        LSingleton<UISuit>.Instance.Refresh();
    }

    /// <summary>The suit worn (id) and the fashion parts it puts on.</summary>
    void OnSuitPuton(byte[] body)
    {
        PutonSuitMsg msg = ProtobufNet.Deserialize<PutonSuitMsg>(body);
        LSingleton<MSuit>.Instance.mSuitId = msg.id;
        foreach (PutonSuitMsg.Item p in msg.items)
            LSingleton<MFashion>.Instance.mPuton[(MFashion.Part)p.part] = p.id;
        LSingleton<UISuit>.Instance.Refresh();
    }

    /// <summary>The fashion parts worn after putting on id, and the suit worn with them.</summary>
    void OnFashionPuton(byte[] body)
    {
        FashionPutonMsg msg = ProtobufNet.Deserialize<FashionPutonMsg>(body);
        foreach (FashionPutonMsg.Item p in msg.items)
            LSingleton<MFashion>.Instance.mPuton[(MFashion.Part)p.part] = p.id;
        LSingleton<MSuit>.Instance.mSuitId = msg.suit;
        LSingleton<UISuit>.Instance.Refresh();
    }

    /// <summary>A bought fashion: owned from now for its Avatar table time (0 = permanent).</summary>
    void OnFashionBuy(byte[] body)
    {
        FashionBuyMsg msg = ProtobufNet.Deserialize<FashionBuyMsg>(body);
        ECsvAvatar row = LSingleton<MCsv>.Instance.Get<ECsvAvatar>(msg.id, false);
        LSingleton<MFashion>.Instance.mPackage[msg.id] = new MFashion.Item { interval = row == null ? 0 : row.time, tick = LUtil.GetTime() };
        LSingleton<UISuit>.Instance.Refresh();
    }

    /// <summary>Part id is back to the career's own look.</summary>
    void OnFashionReset(byte[] body)
    {
        LSingleton<MFashion>.Instance.mPuton.Remove((MFashion.Part)ProtobufNet.Deserialize<FashionResetMsg>(body).id);
        LSingleton<UISuit>.Instance.Refresh();
    }

    /// <summary>The dresses' chips: opens the dress wheel for the dress asked about.</summary>
    void OnDressInfo(byte[] body)
    {
        IFUI.UISingleton<UIRotateDress>.Instance.mInfo = ProtobufNet.Deserialize<DressInfoMsg>(body);
        IFUI.UISingleton<UIRotateDress>.Instance.CreateUI();
    }

    /// <summary>The role's look changed (a wing chosen, a fashion worn): the role, the wing page and the suit page show it.</summary>
    void OnUpdateModel(byte[] body)
    {
        UpdateModelMsg msg = ProtobufNet.Deserialize<UpdateModelMsg>(body);
        LSingleton<CActor>.Instance.UpdateAvatar(LSingleton<MRole>.Instance.eActor, msg.avatar);
        LSingleton<CActor>.Instance.UpdateAvatar(LSingleton<MRole>.Instance.eRole, msg.avatar);
        UIBaseSystem system = IFUI.UISingleton<UIBaseSystem>.Instance;
        if (system.IsActive && system.SystemTab == BaseSystemTabType.WingTab)
            LSingleton<UIWing>.Instance.RefreshAvatar();
        LSingleton<UISuit>.Instance.Refresh();
    }

    /// <summary>The gem holes (index -> gem id) of the equipment in package slot pos after an inlay, removal or upgrade.</summary>
    void OnInlay(byte[] body)
    {
        InlayMsg msg = ProtobufNet.Deserialize<InlayMsg>(body);
        foreach (var h in msg.holes)
            SetHole(msg.pos, h.index, h.id);
        IFUI.UISingleton<UIEquipment>.Instance.Refresh();
    }

    void OnErase(byte[] body)
    {
        EraseMsg msg = ProtobufNet.Deserialize<EraseMsg>(body);
        foreach (var h in msg.holes)
            SetHole(msg.pos, h.index, h.id);
        IFUI.UISingleton<UIEquipment>.Instance.Refresh();
    }

    void OnStoneUpgrade(byte[] body)
    {
        StoneUpgradeMsg msg = ProtobufNet.Deserialize<StoneUpgradeMsg>(body);
        foreach (var h in msg.holes)
            SetHole(msg.pos, h.index, h.id);
        IFUI.UISingleton<UIEquipment>.Instance.Refresh();
    }

    static void SetHole(int pos, int index, int id)
    {
        EItem item = LSingleton<CPackage>.Instance.FindItem(pos);
        if (item != null)
            item.holes[index] = id;
    }

    /// <summary>A combine result (flag 0: made desStoneNum of desStoneId): the combine window shows the package's new counts.</summary>
    void OnProduct(byte[] body)
    {
        ProductMsg msg = ProtobufNet.Deserialize<ProductMsg>(body);
        if (msg.flag == 0 && IFUI.TipsSingleton<UIEquipmentStoneMerge>.Instance.IsActive)
            IFUI.TipsSingleton<UIEquipmentStoneMerge>.Instance.CreateUI((uint)msg.desStoneId - 1, msg.srcStonePos);
    }

    /// <summary>The weapon's star level (its level), 0 without a weapon.</summary>
    public int GetWeaponStar()
    {
        EItem w = LSingleton<CPackage>.Instance.FindEquipmentWithPart(SCommon.Equipment.weapons);
        return w == null ? 0 : w.level;
    }

    /// <summary>The star level all worn equipment (ring .. belt) reaches: the lowest part's level, 0 when a part is empty.</summary>
    public int GetEquipmentStar()
    {
        int star = int.MaxValue;
        for (SCommon.Equipment e = SCommon.Equipment.ring; e <= SCommon.Equipment.belt; e++)
        {
            EItem item = LSingleton<CPackage>.Instance.FindEquipmentWithPart(e);
            star = System.Math.Min(star, item == null ? 0 : item.level);
        }
        return star;
    }

    static CGateServer Gate { get { return LSingleton<CGateServer>.Instance; } }

    /// <summary>Puts the gem in package slot stone into hole index of the equipment in package slot pos.</summary>
    public void Inlay(int pos, int index, int stone)
    {
        Gate.RequestT(new InlayReq { pos = pos, index = index, stone = stone }, SMsgDefine.REQ_Inlay);
    }

    /// <summary>Takes the gem out of hole index of the equipment in package slot pos.</summary>
    public void Erase(int pos, int index)
    {
        Gate.RequestT(new EraseReq { pos = pos, index = index }, SMsgDefine.REQ_Erase);
    }

    /// <summary>Upgrades the gem in hole index of the equipment in package slot pos.</summary>
    public void StoneUpgrade(int pos, int index)
    {
        Gate.RequestT(new StoneUpgradeReq { pos = pos, index = index }, SMsgDefine.REQ_StoneUpgrade);
    }

    /// <summary>Combines num times into target from the item in package slot pos.</summary>
    public void Product(ProductType type, int pos, int target, int num)
    {
        Gate.RequestT(new ProductReq { item = (int)type, pos = pos, target = target, num = num }, SMsgDefine.REQ_Product);
    }

    public void FashionBuy(uint id)
    {
        Gate.RequestT(new FashionBuyReq { id = id }, SMsgDefine.REQ_Fashion_Buy);
    }

    public void FashionInfo()
    {
        Gate.RequestT(new FashionInfoReq(), SMsgDefine.REQ_Fashion_Info);
    }

    public void FashionPuton(uint id)
    {
        Gate.RequestT(new FashionPutonReq { id = id }, SMsgDefine.REQ_Fashion_Puton);
    }

    public void FashionReset(uint id)
    {
        Gate.RequestT(new FashionResetReq { id = id }, SMsgDefine.REQ_Fashion_Reset);
    }

    public void PutonSuit(uint id)
    {
        Gate.RequestT(new PutonSuitReq { id = id }, SMsgDefine.REQ_Suit_Puton);
    }

    public void DressInfoReq(uint id)
    {
        Gate.RequestT(new SoulProtocol.DressInfoReq { id = id }, SMsgDefine.REQ_Dress_Info);
    }

    /// <summary>The attribute a gem gives (its Equipment row's first attribute), 0 when it has none.</summary>
    public int GetStoneAttr(int stoneId)
    {
        ECsvEquipment row = LSingleton<MCsv>.Instance.Get<ECsvEquipment>((uint)stoneId, false);
        return row == null ? 0 : row.b_type1;
    }

    /// <summary>A gem's level: gem ids run by grade, so the last two digits (10003 is level 3).</summary>
    public int GetStoneLevel(int stoneId)
    {
        return stoneId % 100;
    }
}
