using System.Collections.Generic;
using SoulProtocol;

/// <summary>Mount controller: sends the mount requests and fills MMount from the replies, then refreshes UIMount.</summary>
public class CMount : LSingleton<CMount>
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Mount_Get, OnGet);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Mount_UpLevel, OnUpLevel);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Mount_UpStage, OnUpStage);
    }

    public void ReqGet()
    {
        LSingleton<CGateServer>.Instance.Request(new byte[0], SMsgDefine.REQ_Mount_Get);
    }

    /// <summary>num upgrades of the level, paid with items (kind 0) or diamonds (kind 1).</summary>
    public void ReqUpLevel(uint num, int kind)
    {
        LSingleton<CGateServer>.Instance.RequestT(new MountUpLevelReq { num = num, kind = kind }, SMsgDefine.REQ_Mount_UpLevel);
    }

    /// <summary>num upgrades of the stage blessing, paid with items (kind 0) or diamonds (kind 1).</summary>
    public void ReqUpStage(uint num, int kind)
    {
        LSingleton<CGateServer>.Instance.RequestT(new MountUpStageReq { num = num, kind = kind }, SMsgDefine.REQ_Mount_UpStage);
    }

    /// <summary>Rides mount id (0 = none).</summary>
    public void ReqSelect(uint id)
    {
        LSingleton<CGateServer>.Instance.RequestT(new MountSelectReq { id = id }, SMsgDefine.REQ_Mount_Select);
    }

    /// <summary>Buys diamond mount id (the activity page's offer); answered with the money, the mount info and the sale result (OnActGetRewardMsg).</summary>
    public void ReqBuy(uint id)
    {
        LSingleton<CGateServer>.Instance.RequestT(new MountSelectReq { id = id }, SMsgDefine.REQ_Mount_Buy);
    }

    /// <summary>Diamond mounts are bought with diamonds: opens the recharge shop.</summary>
    public void ReqToShowBuyPage()
    {
        LSingleton<CShop>.Instance.ReqGetRecharge();
    }

    void OnGet(byte[] body)
    {
        MountGetMsg msg = ProtobufNet.Deserialize<MountGetMsg>(body);
        EMount m = new EMount();
        m.exp = msg.exp; m.level = msg.level; m.stage = msg.stage; m.showPro = msg.showPro;
        m.nextDecayT = msg.nextDecayTime; m.times = msg.times; m.curSelected = msg.curSelect;
        m.diaMount.AddRange(msg.diaMount);
        LSingleton<MMount>.Instance.TheEMount = m;
        LSingleton<UIMount>.Instance.Refresh(true);
    }

    /// <summary>A level-up result: the new exp, level and times; mult lists each upgrade's gain for the panel to replay.</summary>
    void OnUpLevel(byte[] body)
    {
        MountUpLevelMsg msg = ProtobufNet.Deserialize<MountUpLevelMsg>(body);
        EMount m = LSingleton<MMount>.Instance.TheEMount;
        if (msg.ret != 0 || m == null)
        {
            LSingleton<UIMount>.Instance.Refresh(false);
            return;
        }
        m.exp = msg.exp; m.level = msg.level; m.times = msg.times;
        LSingleton<UIMount>.Instance.Refresh(new List<uint>(msg.mult));
    }

    /// <summary>
    /// A stage-up result: addShow lists each upgrade's blessing for the panel to replay (from
    /// startShowPro); a new stage starts at level 0 with no blessing and rides the mount select.
    /// </summary>
    void OnUpStage(byte[] body)
    {
        MountUpStageMsg msg = ProtobufNet.Deserialize<MountUpStageMsg>(body);
        EMount m = LSingleton<MMount>.Instance.TheEMount;
        if (msg.ret != 0 || m == null)
        {
            LSingleton<UIMount>.Instance.Refresh(false);
            return;
        }
        m.showPro = msg.startShowPro;
        foreach (uint add in msg.addShow)
            m.showPro += add;
        m.nextDecayT = msg.nextDecayTime;
        if (msg.stage != m.stage)
        {
            m.stage = msg.stage; m.level = 0; m.exp = 0; m.showPro = 0; m.curSelected = msg.select;
        }
        LSingleton<UIMount>.Instance.Refresh(new List<uint>(msg.addShow));
    }
}
