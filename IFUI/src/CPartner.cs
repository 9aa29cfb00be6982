using IFUI;
using System.Collections.Generic;

/// <summary>Partner controller: asks for the partner and its training, fetches or speeds up training exp, and fills MRole.ePartner from the answers, redrawing UIPartner.</summary>
public class CPartner : LSingleton<CPartner>
{
    /// <summary>True once the partner info has arrived.</summary>
    public bool mInit;

    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Partner_Info, OnPartnerInfo);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Train_Info, OnTrainInfo);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Train_Exp, OnTrainExp);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Partner_ModelChange, OnModelChange);
    }

    public void ReqPartnerInfo()
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.PartnerInfoReq(), SMsgDefine.REQ_Partner_Info);
    }

    public void TrainInfo()
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.TrainInfoReq(), SMsgDefine.REQ_Train_Info);
    }

    /// <summary>Fetches the training exp: type 0 pays gold, 1 pays diamonds for double exp.</summary>
    public void FetchTrainExp(int type)
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.TrainExpReq { @double = type }, SMsgDefine.REQ_Train_Exp);
    }

    /// <summary>Spends a token to speed up training (the request has no body).</summary>
    public void AccelerateTrainExp()
    {
        LSingleton<CGateServer>.Instance.Request(new byte[0], SMsgDefine.REQ_Train_Accelerate);
    }

    /// <summary>Shows the partner with model id (0: its own model).</summary>
    public void ChangeModel(uint id)
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.PartnerModelChangeReq { id = id }, SMsgDefine.REQ_Partner_ModelChange);
    }

    void OnPartnerInfo(byte[] body)
    {
        SoulProtocol.PartnerInfoMsg msg = ProtobufNet.Deserialize<SoulProtocol.PartnerInfoMsg>(body);
        EPartner p = LSingleton<MRole>.Instance.ePartner;
        p.id = msg.id;
        p.actorId = msg.actorid;
        p.level = msg.level;
        p.exp = msg.exp;
        p.combat = msg.combat;
        p.trainCount = msg.train_count;
        p.weapons = new EItem[4];
        int n = 0;
        foreach (SoulProtocol.PartnerInfoMsg.Weapon w in msg.weapons)
            if (n < 4)
                p.weapons[n++] = new EItem { typeId = (int)w.id, level = (int)w.level, amount = 1 };
        p.souls = new int[] { -1, -1, -1, -1 };
        foreach (SoulProtocol.PartnerInfoMsg.Soul s in msg.souls)
            if (s.pos < 4)
                p.souls[s.pos] = s.islock != 0 ? -1 : (s.index > 0 ? s.index : 0);
        if (msg.model != null)
            SetModel(msg.model.theDefault, msg.model.select, msg.model.package);
        mInit = true;
        UISingleton<UIPartner>.Instance.WeaponRefresh();
    }

    void OnModelChange(byte[] body)
    {
        SoulProtocol.PartnerModelChangeMsg msg = ProtobufNet.Deserialize<SoulProtocol.PartnerModelChangeMsg>(body);
        SetModel(msg.theDefault, msg.select, msg.package);
        LSingleton<UISuit>.Instance.Refresh();
    }

    /// <summary>
    /// The partner's own model, the model shown and the model items owned (package). The models a
    /// partner can take are ActorAvatar rows 200-220; model m's item is 1308101000 + m - 200
    /// (item 1308101001 is model 201).
    /// </summary>
    void SetModel(uint theDefault, uint select, List<uint> package)
    {
        EPartner p = LSingleton<MRole>.Instance.ePartner;
        p.defaultModel = theDefault;
        p.selectModel = select;
        p.model2item.Clear();
        p.item2model.Clear();
        for (uint m = 200; m <= 220; m++)
            if (LSingleton<MCsv>.Instance.ContainsKey<ECsvActorAvatar>(m))
                p.model2item[m] = 1308101000 + m - 200;
        foreach (uint item in package)
            p.item2model[item] = item - 1308101000 + 200;
    }

    void OnTrainInfo(byte[] body)
    {
        SoulProtocol.TrainInfoMsg msg = ProtobufNet.Deserialize<SoulProtocol.TrainInfoMsg>(body);
        SetTrain(msg.remain);
        LSingleton<MRole>.Instance.eEconomy.token = (uint)msg.token;
        if (UISingleton<UIPartner>.Instance.mTrainRoot != null)
            UISingleton<UIPartner>.Instance.TrainRefresh();
    }

    void OnTrainExp(byte[] body)
    {
        SoulProtocol.TrainExpMsg msg = ProtobufNet.Deserialize<SoulProtocol.TrainExpMsg>(body);
        SetTrain(msg.remain);
        LSingleton<MRole>.Instance.ePartner.trainCount = msg.train_count;
        if (UISingleton<UIPartner>.Instance.mTrainRoot != null)
            UISingleton<UIPartner>.Instance.TrainRefresh(msg.gold, msg.diamond, msg.exp);
    }

    void SetTrain(int remain)
    {
        LSingleton<MRole>.Instance.ePartner.trainRemainTime = remain;
        LSingleton<MRole>.Instance.ePartner.startTime = LUtil.GetTime();
    }
}
