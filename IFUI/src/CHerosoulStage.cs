using SoulProtocol;

/// <summary>Hero soul stage requests: fight the current stage or the next one; takes the stages' state from the server and redraws the stage tips and the hero-soul screen.</summary>
public class CHerosoulStage : LSingleton<CHerosoulStage>
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_SoulStage_Info, OnStageInfo);
    }

    void OnStageInfo(byte[] body)
    {
        LSingleton<MHerosoulStage>.Instance.Set(ProtobufNet.Deserialize<SoulStageInfoMsg>(body));
        // A fight's answer: the stage tips redraw on the same stage, the hero-soul screen on the current one.
        if (IFUI.TipsSingleton<UIHerosoulStageTips1>.Instance.IsActive)
            IFUI.TipsSingleton<UIHerosoulStageTips1>.Instance.CreateUI();
        if (IFUI.UISingleton<UIHerosoulEx>.Instance.IsActive)
            IFUI.UISingleton<UIHerosoulEx>.Instance.CreateUI();
    }

    /// <summary>Fights the current stage with the souls set up.</summary>
    public void ReqFight()
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulStageFightReq(), SMsgDefine.REQ_SoulStage_Fight);
    }

    public void ReqFightNext()
    {
        LSingleton<CGateServer>.Instance.RequestT<SoulStageFightNextReq>(new SoulStageFightNextReq(), SMsgDefine.REQ_SoulStage_FightNext);
    }
}
