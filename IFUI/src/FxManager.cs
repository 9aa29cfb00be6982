using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pools effects: an effect id is a row of the Fx table, whose asset AssetLoader loads from the effect
/// directory the first time; later spawns of that id reuse the pooled instances.
/// </summary>
public class FxManager : AssetManager<FxManager>
{
    public override void InitPool()
    {
        pool = new GameObject("FxPool").AddComponent<PoolSpawner>();
        pool.m_PoolType = "Fx";
    }

    protected override bool CheckPrefab(AssetHandler hanlder)
    {
        if (pool.ContainsKey(hanlder.ID))
            return true;
        ECsvFx csv = LSingleton<MCsv>.Instance.Get<ECsvFx>(hanlder.ID, true);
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
            Main.AssetLoader.LoadEffect(new string[] { csv.asset }, PrefabCallback, false);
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

    /// <summary>Spawns effect id at the parent's origin; callback runs once it is spawned (or timed out).</summary>
    public AssetHandler ReqEasySpawn(uint id, Transform parent, AssetHandler.HandlerCallBack callback)
    {
        return ReqEasySpawn(id, Vector3.zero, Vector3.zero, parent, callback);
    }

    /// <summary>Spawns effect id at local position pos, turned by the euler angles dir, under parent.</summary>
    public AssetHandler ReqEasySpawn(uint id, Vector3 pos, Vector3 dir, Transform parent, AssetHandler.HandlerCallBack callback = null)
    {
        AssetHandler hanlder = AssetHandler.Create(id, pos, dir, parent, 0f);
        hanlder.CreateCallBack = callback;
        ReqSpawn(hanlder);
        return hanlder;
    }

    /// <summary>
    /// The same with the despawn callback too, an optional local scale (null: the effect's own), an
    /// optional despawn delay (null: none), and with parentLayer the effect takes its parent's layer (so a window's camera draws it).
    /// </summary>
    public AssetHandler ReqEasySpawn(uint id, Vector3 pos, Vector3 dir, Transform parent, AssetHandler.HandlerCallBack callback,
        AssetHandler.HandlerCallBack destroyCallback, Vector3? scale, float? destroyDelay, bool parentLayer)
    {
        AssetHandler hanlder = AssetHandler.Create(id, pos, dir, parent, destroyDelay ?? 0f);
        hanlder.DestroyCallBack = destroyCallback;
        hanlder.CreateCallBack = h =>
        {
            if (h.Xform != null)
            {
                if (scale.HasValue)
                    h.Xform.localScale = scale.Value;
                if (parentLayer && parent != null)
                    SetLayer(h.Xform, parent.gameObject.layer);
            }
            if (callback != null)
                callback(h);
        };
        ReqSpawn(hanlder);
        return hanlder;
    }

    static void SetLayer(Transform t, int layer)
    {
        t.gameObject.layer = layer;
        for (int i = 0; i < t.childCount; i++)
            SetLayer(t.GetChild(i), layer);
    }

    /// <summary>Calls callback(arg) after seconds (frames of the engine loop, on Main).</summary>
    public void DoAfterSeconds(object arg, float seconds, System.Action<object> callback)
    {
        Main.Instance.StartCoroutine(After(arg, seconds, callback));
    }

    static System.Collections.IEnumerator After(object arg, float seconds, System.Action<object> callback)
    {
        yield return new WaitForSeconds(seconds);
        callback(arg);
    }

    public void ReqDespawnArray(AssetHandler[] hanlders, float delay)
    {
        foreach (AssetHandler hanlder in hanlders)
            ReqDespawn(hanlder, delay);
    }
}
