using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows actors in windows: UISpawn puts the actor's model (and its mount's) under a parent, pooled by
/// ActorModel id; ReqDespawn takes them away, UpdateAvatar shows the current look in the same place.
/// Each model gets the animation controller (UMecAnimCtrl): the main model idles, rides and wears the rest.
/// </summary>
public class ActorManager : AssetManager<ActorManager>
{
    class Shown
    {
        public Transform Parent;
        public Vector3 Pos;
        public Vector3 Dir;
        public AssetHandler Model;
        public AssetHandler Mount;
        public AssetHandler Pendant;
    }

    Dictionary<EActor, Shown> m_Shown = new Dictionary<EActor, Shown>();

    public override void InitPool()
    {
        pool = new GameObject("ActorPool").AddComponent<PoolSpawner>();
        pool.m_PoolType = "Actor";
    }

    protected override bool CheckPrefab(AssetHandler hanlder)
    {
        if (pool.ContainsKey(hanlder.ID))
            return true;
        ECsvActorModel csv = LSingleton<MCsv>.Instance.Get<ECsvActorModel>(hanlder.ID, true);
        if (csv == null)
        {
            TimeOut(hanlder);
            return false;
        }
        hanlder.SetState(AssetHandler.eState.StartLoad);
        List<AssetHandler> list;
        if (!m_LoadingList.TryGetValue(csv.asset, out list))
        {
            list = new List<AssetHandler>();
            m_LoadingList[csv.asset] = list;
        }
        list.Add(hanlder);
        if (list.Count == 1)
        {
            Main.AssetLoader.LoadCharacter(new string[] { csv.asset }, PrefabCallback, false);
            OpenTimeOutCheck(csv.asset);
        }
        return false;
    }

    protected override void PrefabCallback(Dictionary<string, Object> objs)
    {
        foreach (KeyValuePair<string, Object> kv in objs)
        {
            List<AssetHandler> list;
            if (!m_LoadingList.TryGetValue(kv.Key, out list))
                continue;
            foreach (AssetHandler hanlder in list)
            {
                if (!pool.ContainsKey(hanlder.ID) && kv.Value is GameObject)
                {
                    GameObject go = (GameObject)Object.Instantiate(kv.Value, Vector3.one * -100.0f, Quaternion.identity);
                    go.name = kv.Value.name;
                    IPoolPrefab prefab = pool.CreatePoolPrefab(hanlder.ID, go.transform);
                    prefab.OnSpawned = new PoolDelegate(OnPrefabSpawned);
                    prefab.OnDespawned = new PoolDelegate(OnPrefabDespawned);
                    pool.AddPoolPrefab(prefab);
                }
                DoSpawn(hanlder);
            }
            m_LoadingList.Remove(kv.Key);
        }
    }

    /// <summary>Shows the actor (and its mount) under parent at local pos, turned by the euler angles dir.</summary>
    public void UISpawn(EActor actor, Transform parent, Vector2 pos, Vector3 dir = default(Vector3))
    {
        ReqDespawn(actor);
        Shown s = new Shown();
        s.Parent = parent;
        s.Pos = new Vector3(pos.x, pos.y, 0f);
        s.Dir = dir;
        s.Model = Part(actor.avatar.Main.id, parent, s.Pos, s.Dir);
        m_Shown[actor] = s;
        SpawnPart(s.Model);
    }

    AssetHandler Part(uint modelId, Transform parent, Vector3 pos, Vector3 dir)
    {
        return modelId == 0 ? null : AssetHandler.Create(modelId, pos, dir, parent, 0f);
    }

    void SpawnPart(AssetHandler h)
    {
        if (h != null)
            ReqSpawn(h);
    }

    /// <summary>A spawned model gets the controller: a main model idles and brings its mount and back piece under it.</summary>
    protected override void DoDoSpawnEx(AssetHandler hanlder)
    {
        UMecAnimCtrl.InitHashs();
        UMecAnimCtrl ctrl = hanlder.GO.GetComponent<UMecAnimCtrl>();
        if (ctrl == null)
            ctrl = hanlder.GO.AddComponent<UMecAnimCtrl>();
        ctrl.Init();
        UMecAnimCtrl rider = hanlder.Parent == null ? null : hanlder.Parent.GetComponent<UMecAnimCtrl>();
        ECsvActorModel csv = LSingleton<MCsv>.Instance.Get<ECsvActorModel>(hanlder.ID);
        if (rider != null && csv.type == EAvatar.Type.Pendant)
        {
            // The rider takes the Animator of the parent of what it is handed: a point on the back piece.
            Transform point = hanlder.Xform.Find("point") ?? new GameObject("point").transform;
            point.parent = hanlder.Xform;
            rider.SetPendentAnimator(point);
            rider.PlayIdle();
        }
        else if (rider != null)
            rider.SetMountAnimator(hanlder.Xform, csv.kind, csv.offset);
        foreach (KeyValuePair<EActor, Shown> kv in m_Shown)
        {
            if (kv.Value.Model != hanlder)
                continue;
            kv.Key.ctrl.anim = ctrl;
            // A pooled model drops the mount and back piece of its last showing.
            ctrl.SetMountAnimator(null, 0, Vector3.zero);
            ctrl.SetPendentAnimator(null);
            ctrl.PlayIdle();
            kv.Value.Mount = Part(kv.Key.mount.Main.id, hanlder.Xform, Vector3.zero, Vector3.zero);
            kv.Value.Pendant = Part(kv.Key.avatar.Pendant.id, hanlder.Xform, Vector3.zero, Vector3.zero);
            SpawnPart(kv.Value.Mount);
            SpawnPart(kv.Value.Pendant);
            return;
        }
    }

    /// <summary>Takes the actor's models away; false if the actor is not shown.</summary>
    public bool ReqDespawn(EActor actor)
    {
        Shown s;
        if (actor == null || !m_Shown.TryGetValue(actor, out s))
            return false;
        m_Shown.Remove(actor);
        actor.ctrl.anim = null;
        if (s.Pendant != null)
            ReqDespawn(s.Pendant);
        if (s.Model != null)
            ReqDespawn(s.Model);
        if (s.Mount != null)
            ReqDespawn(s.Mount);
        return true;
    }

    /// <summary>Shows the actor's current avatar and mount where it is shown now (nothing if it is not shown).</summary>
    public void UpdateAvatar(EActor actor)
    {
        Shown s;
        if (actor == null || !m_Shown.TryGetValue(actor, out s))
            return;
        UISpawn(actor, s.Parent, new Vector2(s.Pos.x, s.Pos.y), s.Dir);
    }

    /// <summary>The handler of the actor's main model while it is shown, else null.</summary>
    public AssetHandler ModelOf(EActor actor)
    {
        Shown s;
        return m_Shown.TryGetValue(actor, out s) ? s.Model : null;
    }
}
