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
