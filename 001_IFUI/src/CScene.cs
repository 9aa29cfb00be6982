using System.Collections.Generic;
using IFM;
using SoulProtocol;

/// <summary>
/// Scene requests: go to a scene, leave the stage, play the stage again. SetMark keeps which scene
/// doors are open (IsMarked).
/// </summary>
public class CScene : LSingleton<CScene>
{
    readonly Dictionary<string, bool> mMarks = new Dictionary<string, bool>();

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
