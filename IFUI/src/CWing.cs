using System.Collections.Generic;
using SoulProtocol;

/// <summary>Wing controller: sends the wing requests and fills MWing from the replies, then refreshes UIWing.</summary>
public class CWing : LSingleton<CWing>
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Wing_Get, OnGet);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Wing_UpLevel, OnUpLevel);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Wing_UpStage, OnUpStage);
    }

    public void ReqGet()
    {
        LSingleton<CGateServer>.Instance.Request(new byte[0], SMsgDefine.REQ_Wing_Get);
    }

    /// <summary>num upgrades of the level, paid with items (kind 0) or diamonds (kind 1).</summary>
    public void ReqUpLevel(uint num, int kind)
    {
        LSingleton<CGateServer>.Instance.RequestT(new WingUpLevelReq { num = num, kind = kind }, SMsgDefine.REQ_Wing_UpLevel);
    }

    /// <summary>num upgrades of the stage blessing, paid with items (kind 0) or diamonds (kind 1).</summary>
    public void ReqUpStage(uint num, int kind)
    {
        LSingleton<CGateServer>.Instance.RequestT(new WingUpStageReq { num = num, kind = kind }, SMsgDefine.REQ_Wing_UpStage);
    }

    /// <summary>Buys the wing (the activity page's offer); answered with the money and the sale result (OnActGetRewardMsg); the wing page asks the wing info.</summary>
    public void ReqBuy()
    {
        LSingleton<CGateServer>.Instance.Request(new byte[0], SMsgDefine.REQ_Wing_Buy);
    }

    /// <summary>Shows the wing of stage.</summary>
    public void ReqSelect(uint stage)
    {
        LSingleton<CGateServer>.Instance.RequestT(new WingSelectReq { stage = stage }, SMsgDefine.REQ_Wing_Select);
    }

    void OnGet(byte[] body)
    {
        WingGetMsg msg = ProtobufNet.Deserialize<WingGetMsg>(body);
        EWing w = new EWing();
        w.exp = msg.exp; w.level = msg.level; w.stage = msg.stage; w.showPro = msg.showPro;
        w.days = msg.days; w.times = msg.times;
        LSingleton<MWing>.Instance.TheEWing = w;
        LSingleton<UIWing>.Instance.Refresh(true);
    }

    void OnUpLevel(byte[] body)
    {
        WingUpLevelMsg msg = ProtobufNet.Deserialize<WingUpLevelMsg>(body);
        EWing w = LSingleton<MWing>.Instance.TheEWing;
        if (msg.ret != 0 || w == null)
        {
            LSingleton<UIWing>.Instance.Refresh(false);
            return;
        }
        w.exp = msg.exp; w.level = msg.level; w.times = msg.times;
        LSingleton<UIWing>.Instance.Refresh(new List<uint>(msg.mult));
    }

    /// <summary>A stage-up result: addShow lists each upgrade's blessing for the panel to replay; a new stage starts at level 0 with no blessing.</summary>
    void OnUpStage(byte[] body)
    {
        WingUpStageMsg msg = ProtobufNet.Deserialize<WingUpStageMsg>(body);
        EWing w = LSingleton<MWing>.Instance.TheEWing;
        if (msg.ret != 0 || w == null)
        {
            LSingleton<UIWing>.Instance.Refresh(false);
            return;
        }
        foreach (uint add in msg.addShow)
            w.showPro += add;
        w.days = msg.days;
        if (msg.stage != w.stage)
        {
            w.stage = msg.stage; w.level = 0; w.exp = 0; w.showPro = 0;
        }
        LSingleton<UIWing>.Instance.Refresh(new List<uint>(msg.addShow));
    }
}
