/*
 * Turns the server's fight messages into battle state on the MBattle singleton and into UI calls,
 * and sends the fight requests through the CGateServer singleton. Register must run before any
 * handler can fire, and it binds each message id to one handler. OnSpawn fills MBattle.monsters
 * and monsterActors, both keyed by the server id. OnHurt reads and updates those entries, and at
 * hp 0 it removes a monster only from monsters, so the actor stays in monsterActors. OnDrop and
 * OnPick add and remove ground items in itemInfos, and OnResult replaces the reward dictionaries
 * before the finish window opens.
 */
using System.Collections.Generic;
using SoulProtocol;

/// <summary>
/// Fight requests (start a zone, pick up drops, use a skill) and their answers: the zone's doors and
/// monsters (a hurt plays their hit, hp 0 their death), the boss bar, the drops on the ground and the
/// finish reward.
/// </summary>
public class CFight : LSingleton<CFight>
{
    public void Register()
    {
        MessageDispatcher d = LSingleton<MessageDispatcher>.Instance;
        d.Register(SMsgDefine.MSG_Fight_Road, OnRoad);
        d.Register(SMsgDefine.MSG_Fight_Spawn, OnSpawn);
        d.Register(SMsgDefine.MSG_Fight_Hurt, OnHurt);
        d.Register(SMsgDefine.MSG_Fight_RoundOver, OnRoundOver);
        d.Register(SMsgDefine.MSG_Fight_Drop, OnDrop);
        d.Register(SMsgDefine.MSG_Fight_Pick, OnPick);
        d.Register(SMsgDefine.MSG_Fight_Result, OnResult);
    }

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
        // AddRange throws on a null list; an empty list still sends a request, just with no ids.
        req.ids.AddRange(ids);
        LSingleton<CGateServer>.Instance.RequestT<PickItemReq>(req, SMsgDefine.REQ_Fight_PickItem);
    }

    /// <summary>The fighting actor uses its first normal attack and plays the attack of its first stage.</summary>
    public void ReqUseSkill()
    {
        EActor a = LSingleton<MBattle>.Instance.eActor;
        if (a == null) return;
        UseSkillReq req = new UseSkillReq();
        req.id = a.id;
        // An actor with no normal attacks still sends the request, with skill id 0.
        req.skill_id = a.eSkill.normal != null && a.eSkill.normal.Length > 0 ? a.eSkill.normal[0] : 0;
        LSingleton<CGateServer>.Instance.RequestT<UseSkillReq>(req, SMsgDefine.REQ_Fight_UseSkill);
        // The attack animation starts right after sending, without waiting for an answer. It plays
        // only if the actor has an animator and GetState returns a skill with at least one stage.
        ESkill.SkillInfo skill = LSingleton<MCsv>.Instance.GetState(a.eSkill, req.skill_id);
        if (a.ctrl.anim != null && skill != null && skill.stages.Count > 0)
            a.ctrl.anim.PlayAttack(skill.stages[0].atkAnim, 0);
    }

    void OnRoad(byte[] body)
    {
        // When GetIdleFight is false, the road message is dropped without being deserialized.
        if (LSingleton<MScene>.Instance.GetIdleFight)
            LSingleton<UIBattleDoorCtrl>.Instance.EnterCloseDoorTigger((uint)ProtobufNet.Deserialize<FightRoadMsg>(body).roadLineId);
    }

    void OnSpawn(byte[] body)
    {
        foreach (PActorInfo info in ProtobufNet.Deserialize<InitEnterMsg>(body).actors)
        {
            // A repeated id overwrites both the stored info and the actor entry.
            LSingleton<MBattle>.Instance.monsters[info.id] = info;
            EActor monster = new EActor(info.actor_id, true);
            monster.id = info.id;
            LSingleton<MBattle>.Instance.monsterActors[info.id] = monster;
            AssetManager<ActorManager>.Instance.UISpawn(monster, com.ragnarok.UIBattle.Instance.GameObj.transform, new UnityEngine.Vector2(info.pos.x, info.pos.y));
            // The bar takes a fraction: hp 250 of hpmax 1000 gives 0.25.
            LSingleton<UIBattleBossBar>.Instance.RefreshBossBlood(info.actor_id, (float)info.attr.hp / info.attr.hpmax);
        }
    }

    void OnHurt(byte[] body)
    {
        foreach (PHurtInfo hurt in ProtobufNet.Deserialize<HurtInfosMsg>(body).hurt_infos)
        {
            PActorInfo info;
            // A hurt for an id not in monsters (unknown or already dead) is skipped whole,
            // including the hit animation.
            if (!LSingleton<MBattle>.Instance.monsters.TryGetValue(hurt.id, out info)) continue;
            info.attr.hp = (int)hurt.hp;
            LSingleton<UIBattleBossBar>.Instance.RefreshBossBlood(info.actor_id, (float)hurt.hp / info.attr.hpmax);
            // The removal comes after the bar refresh, so the bar is still drawn at 0 for the
            // killing blow.
            if (hurt.hp == 0) LSingleton<MBattle>.Instance.monsters.Remove(hurt.id);
            EActor monster;
            // Animations look up monsterActors, which keeps dead monsters, so the hit and death
            // can play after the removal above.
            if (!LSingleton<MBattle>.Instance.monsterActors.TryGetValue(hurt.id, out monster) || monster.ctrl.anim == null) continue;
            monster.ctrl.anim.PlayHit(UHit.Hit);
            if (hurt.hp == 0) monster.ctrl.anim.PlayDie();
        }
    }

    void OnRoundOver(byte[] body)
    {
        LSingleton<UIBattleDoorCtrl>.Instance.FinishedOpenDoorTigger();
    }

    void OnDrop(byte[] body)
    {
        foreach (PItem item in ProtobufNet.Deserialize<DropItemMsg>(body).items)
            LSingleton<MBattle>.Instance.itemInfos[item.id] = item.num;
    }

    void OnPick(byte[] body)
    {
        // Removing an id that is not on the ground does nothing.
        foreach (PItem item in ProtobufNet.Deserialize<PickItemMsg>(body).items)
            LSingleton<MBattle>.Instance.itemInfos.Remove(item.id);
    }

    void OnResult(byte[] body)
    {
        ResultMsg msg = ProtobufNet.Deserialize<ResultMsg>(body);
        MBattle battle = LSingleton<MBattle>.Instance;
        battle.FinishGold = (uint)msg.gold;
        // Fresh dictionaries keep earlier rewards from carrying over; a repeated item id keeps its
        // last num.
        battle.wards = new Dictionary<uint, int>();
        foreach (ResultMsg.Item item in msg.items) battle.wards[item.id] = (int)item.num;
        battle.vipWards = new Dictionary<uint, int>();
        foreach (ResultMsg.Item item in msg.vipitems) battle.vipWards[item.id] = (int)item.num;
        // The window opens only after MBattle holds the new gold and rewards.
        IFUI.UISingleton<UIBattleFinishReward>.Instance.CreateUI();
    }
}
