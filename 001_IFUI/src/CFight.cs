using System.Collections.Generic;
using SoulProtocol;

/// <summary>Fight requests: start a zone's monsters, pick up dropped items.</summary>
public class CFight : LSingleton<CFight>
{
    /// <summary>spawnType 1 asks for the next wave, 0 for the zone's first.</summary>
    public void ReqSpawnMonster(bool nextWave)
    {
        SpawnMonsterReq req = new SpawnMonsterReq();
        req.spawnType = nextWave ? 1 : 0;
        LSingleton<CGateServer>.Instance.RequestT<SpawnMonsterReq>(req, SMsgDefine.REQ_Fight_SpawnMonster);
    }

    public void ReqPickItem(List<uint> ids)
    {
        PickItemReq req = new PickItemReq();
        req.ids.AddRange(ids);
        LSingleton<CGateServer>.Instance.RequestT<PickItemReq>(req, SMsgDefine.REQ_Fight_PickItem);
    }
}
