using System.Collections.Generic;
using IFM;
using SoulProtocol;

/// <summary>
/// Scene requests: enter the game, go to a scene, leave the stage, play the stage again. SetMark
/// keeps which scene doors are open (IsMarked). Entering: after the center server's login EnterGame
/// connects the gate and sends EnterGameReq; the answer EnterGameMsg fills MRole (and VIP, energy,
/// scene), closes the spinner, tells the SDK, opens the main screen and its prompts (role-back or
/// notice, then sign-in when the server flagged it); InitEnterMsg gives the actors' stats.
/// </summary>
public class CScene : LSingleton<CScene>
{
    readonly Dictionary<string, bool> mMarks = new Dictionary<string, bool>();

    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_EnterGame, OnEnterGame);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_InitEnter, OnInitEnter);
    }

    public void EnterGame()
    {
        if (!LSingleton<CGateServer>.Instance.Connect())
            return;
        EnterGameReq req = new EnterGameReq();
        uint roleId;
        uint.TryParse(LSingleton<MCenterServer>.Instance.UserInfo.uid, out roleId);
        req.roleId = roleId;
        req.device = UnityEngine.SystemInfo.deviceModel;
        req.system = UnityEngine.SystemInfo.operatingSystem;
        req.pushtoken = "";
        req.uuid = UnityEngine.SystemInfo.deviceUniqueIdentifier;
        LSingleton<CGateServer>.Instance.RequestT<EnterGameReq>(req, SMsgDefine.REQ_EnterGame);
    }

    void OnEnterGame(byte[] body)
    {
        EnterGameMsg msg = ProtobufNet.Deserialize<EnterGameMsg>(body);
        MRole role = LSingleton<MRole>.Instance;
        role.eRole = RoleActor(msg, false);
        role.eActor = RoleActor(msg, true);
        role.eEconomy.ep = msg.ep;
        LSingleton<MVip>.Instance.mLv = msg.viplevel;
        LSingleton<MVip>.Instance.mBadgeLv = msg.vipbadge_lv;
        IFUI.TipsSingleton<UIVipBadge>.Instance.realLv = msg.vipreallevel;
        MScene scene = LSingleton<MScene>.Instance;
        scene.SceneId = msg.sceneId;
        scene.CurScene = LSingleton<MCsv>.Instance.Get<ECsvScene>(msg.sceneId, false);
        scene.SceneType = ESceneType.City;

        LSingleton<UIMomentLoad>.Instance.DestoryUI();
        SdkFunc.Instance.EnterGame();
        MCenterServer center = LSingleton<MCenterServer>.Instance;
        SDKMatService.Instance.ReqEnterGameInfo(center.CurServer.merge_id.ToString(), msg.objId.ToString(), center.UserInfo.token);
        IFUI.MainSingleton<UIMain>.Instance.CreateUI();
        IFUI.UISingleton<UIRoleBack>.Instance.AutoShow();
        if (LSingleton<CSignin>.Instance.IsNeed2Show())
            LSingleton<CSignin>.Instance.MustOpen(true, true);
    }

    static EActor RoleActor(EnterGameMsg msg, bool fight)
    {
        EActor a = new EActor(msg.career, fight);
        a.id = msg.objId;
        a.title = msg.nick;
        a.level = msg.level;
        a.exp = msg.exp;
        a.BaseAttr.speed = msg.speed;
        LSingleton<CActor>.Instance.UpdateAvatar(a, msg.avatar);
        return a;
    }

    void OnInitEnter(byte[] body)
    {
        MRole role = LSingleton<MRole>.Instance;
        foreach (PActorInfo info in ProtobufNet.Deserialize<InitEnterMsg>(body).actors)
        {
            if (!role.IsRole(info.id) || info.attr == null) continue;
            LSingleton<CActor>.Instance.Update(role.eActor, info.attr);
            LSingleton<CActor>.Instance.Update(role.eRole, info.attr);
        }
    }

    public void TransferScene(uint sceneId)
    {
        EnterSceneReq req = new EnterSceneReq();
        req.scene_id = sceneId;
        LSingleton<CGateServer>.Instance.RequestT<EnterSceneReq>(req, SMsgDefine.REQ_Scene_Transfer);
    }

    public void QuitStage()
    {
        LSingleton<CGateServer>.Instance.Request(null, SMsgDefine.REQ_Scene_Quit);
    }

    public void ReqResetStage()
    {
        EnterStageReq req = new EnterStageReq();
        req.stageId = LSingleton<MBattleChoose>.Instance.CurrentStageId;
        LSingleton<CGateServer>.Instance.RequestT<EnterStageReq>(req, SMsgDefine.REQ_Scene_Reset);
    }

    public void SetMark(string name, bool open)
    {
        mMarks[name] = open;
    }

    public bool IsMarked(string name)
    {
        bool open;
        return mMarks.TryGetValue(name, out open) && open;
    }
}
