using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows actors in windows: UISpawn puts the actor's model (and its mount's) under a parent, pooled by
/// ActorModel id; ReqDespawn takes them away, UpdateAvatar shows the current look in the same place.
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
        s.Model = SpawnPart(actor.avatar.Main.id, s);
        s.Mount = SpawnPart(actor.mount.Main.id, s);
        m_Shown[actor] = s;
    }

    AssetHandler SpawnPart(uint modelId, Shown s)
    {
        if (modelId == 0)
            return null;
        AssetHandler h = AssetHandler.Create(modelId, s.Pos, s.Dir, s.Parent, 0f);
        ReqSpawn(h);
        return h;
    }

    /// <summary>Takes the actor's models away; false if the actor is not shown.</summary>
    public bool ReqDespawn(EActor actor)
    {
        Shown s;
        if (actor == null || !m_Shown.TryGetValue(actor, out s))
            return false;
        m_Shown.Remove(actor);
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
