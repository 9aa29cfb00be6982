/*
 * Keeps the scene state in MScene and MBattleChoose in step with the server. ReqEnterStage records
 * the stage id in MBattleChoose.CurrentStageId before asking, OnStageInfo may overwrite it, and
 * OnTransferScene and ReqResetStage read it later, so a PVE transfer is tagged with the last stage
 * asked for or reported. Entering the game builds two actors for the role, a plain one and a
 * fighting one sharing one controller, and OnInitEnter keeps the stats of both in step. LeaveGame
 * drops the model singletons so the next EnterGame fills them from empty.
 */
using System.Collections.Generic;
using IFM;
using SoulProtocol;

/// <summary>
/// Scene requests: enter the game (gate connect, EnterGameReq; EnterGameMsg fills MRole and opens the
/// main screen and its prompts), leave it, enter, replay or leave a stage (answered by TransferSceneMsg:
/// the loading window, the scene's windows closed, then for a battle scene the battle screen and the
/// doors, for a town scene the main screen), and the role's moves.
/// </summary>
public class CScene : LSingleton<CScene>
{
    /// <summary>
    /// Flags set by SetMark and read by IsMarked; they live only in this singleton, and LeaveGame
    /// does not clear them.
    /// </summary>
    readonly Dictionary<string, bool> mMarks = new Dictionary<string, bool>();

    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_EnterGame, OnEnterGame);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_InitEnter, OnInitEnter);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Stage_Info, OnStageInfo);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Scene_Transfer, OnTransferScene);
    }

    public void EnterGame()
    {
        // Stops here when Connect reports failure, so no enter request is sent.
        if (!LSingleton<CGateServer>.Instance.Connect())
            return;
        EnterGameReq req = new EnterGameReq();
        uint roleId;
        // TryParse leaves roleId at 0 when the uid is not a decimal number in uint range, and the
        // request still goes out with that 0.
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
        // eRole is built without fight data (stats and avatar only); eActor, built with fight,
        // also gets attacks, skills and sounds from the Actor table.
        role.eRole = RoleActor(msg, false);
        role.eActor = RoleActor(msg, true);
        // The fighting actor walks on the role's orders.
        role.eActor.ctrl = role.eRole.ctrl;
        role.eEconomy.ep = msg.ep;
        LSingleton<MVip>.Instance.mLv = msg.viplevel;
        LSingleton<MVip>.Instance.mBadgeLv = msg.vipbadge_lv;
        IFUI.TipsSingleton<UIVipBadge>.Instance.realLv = msg.vipreallevel;
        MScene scene = LSingleton<MScene>.Instance;
        scene.SceneId = msg.sceneId;
        scene.CurScene = LSingleton<MCsv>.Instance.Get<ECsvScene>(msg.sceneId, false);
        // A scene id with no Scene row is treated as a city.
        scene.SceneType = scene.CurScene != null ? scene.CurScene.type : ESceneType.City;

        LSingleton<UIMomentLoad>.Instance.DestoryUI();
        SdkFunc.Instance.EnterGame();
        MCenterServer center = LSingleton<MCenterServer>.Instance;
        SDKMatService.Instance.ReqEnterGameInfo(center.CurServer.merge_id.ToString(), msg.objId.ToString(), center.UserInfo.token);
        IFUI.MainSingleton<UIMain>.Instance.CreateUI();
        IFUI.UISingleton<UIRoleBack>.Instance.AutoShow();
        // The sign-in window opens only when CSignin reports it is needed.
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
        // Only the plain actor's controller gets movesSentAs, the object id; OnEnterGame then
        // hands that same controller to the fighting actor, so moves from either go out under this
        // id.
        if (!fight) a.ctrl.movesSentAs = msg.objId;
        LSingleton<CActor>.Instance.UpdateAvatar(a, msg.avatar);
        return a;
    }

    void OnInitEnter(byte[] body)
    {
        MRole role = LSingleton<MRole>.Instance;
        foreach (PActorInfo info in ProtobufNet.Deserialize<InitEnterMsg>(body).actors)
        {
            // Entries for other actors, or without attributes, are skipped; a role entry updates
            // both copies so the plain and fighting actors show the same stats.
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

    public void ReqEnterStage(uint stageId)
    {
        // Recorded before sending so that OnTransferScene can tag the PVE scene with this stage;
        // ReqResetStage also reuses it.
        LSingleton<MBattleChoose>.Instance.CurrentStageId = stageId;
        EnterStageReq req = new EnterStageReq();
        req.stageId = stageId;
        LSingleton<CGateServer>.Instance.RequestT<EnterStageReq>(req, SMsgDefine.REQ_Scene_EnterStage);
    }

    public void ReqMove(uint id, UnityEngine.Vector3 from, UnityEngine.Vector3 to)
    {
        MoveReq req = new MoveReq();
        req.id = id;
        // Positions go out on the ground plane: Unity's x and z become the protocol's x and y, and
        // height is dropped. Example: (3, 1, 7) is sent as (3, 7).
        req.startPos = new PVector2 { x = from.x, y = from.z };
        req.endPos = new PVector2 { x = to.x, y = to.z };
        LSingleton<CGateServer>.Instance.RequestT<MoveReq>(req, SMsgDefine.REQ_Scene_Move);
    }

    void OnStageInfo(byte[] body)
    {
        StageInfoMsg msg = ProtobufNet.Deserialize<StageInfoMsg>(body);
        foreach (PStageInfo info in msg.stages)
            LSingleton<MBattleChoose>.Instance.SetStageInfo(info);
        // The server's current stage replaces whatever ReqEnterStage recorded.
        LSingleton<MBattleChoose>.Instance.CurrentStageId = msg.curStageId;
    }

    void OnTransferScene(byte[] body)
    {
        TransferSceneMsg msg = ProtobufNet.Deserialize<TransferSceneMsg>(body);
        MScene scene = LSingleton<MScene>.Instance;
        scene.SceneId = msg.scene_id;
        scene.CurScene = LSingleton<MCsv>.Instance.Get<ECsvScene>(msg.scene_id, false);
        scene.SceneType = scene.CurScene != null ? scene.CurScene.type : ESceneType.City;
        // Only PVE scenes carry a stage id; every other scene type stores 0.
        scene.StageId = scene.SceneType == ESceneType.PVE ? LSingleton<MBattleChoose>.Instance.CurrentStageId : 0;
        MBattle battle = LSingleton<MBattle>.Instance;
        UIBattleDoorCtrl doors = LSingleton<UIBattleDoorCtrl>.Instance;
        doors.HideArrows();
        doors.Clear();
        LSingleton<UIBattleBossBar>.Instance.Destory();
        // Despawns run before the battle collections are cleared, because clearing first would
        // lose the monster actors still to be despawned.
        AssetManager<ActorManager>.Instance.ReqDespawn(battle.eActor);
        foreach (EActor monster in battle.monsterActors.Values)
            AssetManager<ActorManager>.Instance.ReqDespawn(monster);
        battle.monsterActors.Clear();
        battle.itemInfos.Clear();
        battle.monsters.Clear();
        // The windows of the scene left close; the loading window shows while the scene comes up.
        IFUI.FUIManage.DestoryAll("UI", "Tips");
        Main.Instance.StartCoroutine(UIDownLoad.Instance.ChangeScene());
        // When GetIdleFight is false, the scene is handled as a town: the battle screen is
        // removed, the main screen is rebuilt, and the battle setup below is skipped.
        if (!scene.GetIdleFight)
        {
            com.ragnarok.UIBattle.Instance.DestoryUI();
            // Built again, not only shown: a function opened during the stage is drawn open.
            IFUI.MainSingleton<UIMain>.Instance.CreateUI();
            return;
        }
        // The role's fighting actor becomes the battle actor and is spawned under the battle
        // screen's object, which is read only after CreateUI has built that screen.
        battle.eActor = LSingleton<MRole>.Instance.eActor;
        IFUI.MainSingleton<UIMain>.Instance.RealActive = false;
        com.ragnarok.UIBattle.Instance.CreateUI();
        AssetManager<ActorManager>.Instance.UISpawn(battle.eActor, com.ragnarok.UIBattle.Instance.GameObj.transform, new UnityEngine.Vector2(msg.pos.x, msg.pos.y));
        // Doors are set up last, after being hidden and cleared earlier in this method.
        doors.InitSceneDoor();
    }

    /// <summary>Leaves the game (change role): closes every window and drops what entering filled, so the next account's pushes start afresh.</summary>
    public void LeaveGame()
    {
        IFUI.FUIManage.DestoryAll("Main", "UI", "Tips", "Error");
        LSingleton<MTask>.Instance.DeleteInstance();
        LSingleton<MScene>.Instance.DeleteInstance();
        LSingleton<MRole>.Instance.DeleteInstance();
        LSingleton<MVip>.Instance.DeleteInstance();
        LSingleton<MGuild>.Instance.DeleteInstance();
        LSingleton<MBattleChoose>.Instance.DeleteInstance();
        LSingleton<MBattle>.Instance.DeleteInstance();
        LSingleton<MActivity>.Instance.DeleteInstance();
        LSingleton<MDynamicAct>.Instance.DeleteInstance();
        LSingleton<MPackage>.Instance.DeleteInstance();
        LSingleton<MFashion>.Instance.DeleteInstance();
        LSingleton<MSuit>.Instance.DeleteInstance();
        LSingleton<MShop>.Instance.DeleteInstance();
        LSingleton<MMount>.Instance.DeleteInstance();
        LSingleton<MWing>.Instance.DeleteInstance();
        LSingleton<MGoddess>.Instance.DeleteInstance();
        LSingleton<MHerosoul>.Instance.DeleteInstance();
        LSingleton<MHerosoulStage>.Instance.DeleteInstance();
        LSingleton<MMakeHuntdevil>.Instance.DeleteInstance();
        LSingleton<MWarFame>.Instance.DeleteInstance();
        // Clearing mInit makes the partner data count as not yet received until the next partner
        // info message arrives.
        LSingleton<CPartner>.Instance.mInit = false;
        // Empty bytes: the sign-in state with its defaults.
        LSingleton<CSignin>.Instance.OnInfo(null);
        IFUI.UISingleton<UIRoleBack>.Instance.Show(null);
        IFUI.MainSingleton<UIMain>.Instance.mFuncFlicker = false;
    }

    public void QuitStage()
    {
        // The quit request is sent with a null body rather than an empty array.
        LSingleton<CGateServer>.Instance.Request(null, SMsgDefine.REQ_Scene_Quit);
    }

    public void ReqResetStage()
    {
        EnterStageReq req = new EnterStageReq();
        // Resets the stage last entered or reported, read from MBattleChoose at send time.
        req.stageId = LSingleton<MBattleChoose>.Instance.CurrentStageId;
        LSingleton<CGateServer>.Instance.RequestT<EnterStageReq>(req, SMsgDefine.REQ_Scene_Reset);
    }

    public void SetMark(string name, bool open)
    {
        // Overwrites any earlier flag for the same name.
        mMarks[name] = open;
    }

    public bool IsMarked(string name)
    {
        bool open;
        // A name never set and a name set to false both return false.
        return mMarks.TryGetValue(name, out open) && open;
    }
}
