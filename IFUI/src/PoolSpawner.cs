using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps instances of prefabs for reuse. Prefabs are registered by key (PoolKeyOf maps a spawn id to
/// its key; by default the id itself); Spawn takes an idle instance of the prefab or makes a new one,
/// Despawn parks the instance, inactive, under Root for the next Spawn.
/// </summary>
public class PoolSpawner : MonoBehaviour
{
    public enum ClearCache
    {
        /// <summary>Destroys the idle instances, keeps the prefabs and the instances in use.</summary>
        Idle,
        /// <summary>Destroys every instance and prefab.</summary>
        All,
    }

    class PoolPrefab : IPoolPrefab
    {
        public uint Key { get; set; }
        public PoolDelegate OnSpawned { get; set; }
        public PoolDelegate OnDespawned { get; set; }
        public Transform Prefab;
        public List<Transform> Idle = new List<Transform>();
    }

    class Instance
    {
        public PoolPrefab Prefab;
        public Transform Xform;
        public uint Uid;
        public int Times;
        public bool Spawned;
    }

    public string m_PoolType = "";
    public bool MatchLayer = false;
    public Func<uint, uint> PoolKeyOf = id => id;

    Dictionary<uint, PoolPrefab> m_Prefabs = new Dictionary<uint, PoolPrefab>();
    Dictionary<int, Instance> m_Instances = new Dictionary<int, Instance>();

    /// <summary>The pool's own transform: prefabs and idle instances are kept under it.</summary>
    public Transform Root { get { return this != null && gameObject != null ? transform : null; } }

    public bool ContainsKey(uint key)
    {
        return m_Prefabs.ContainsKey(key);
    }

    public IPoolPrefab CreatePoolPrefab(uint key, Transform prefab)
    {
        PoolPrefab p = new PoolPrefab();
        p.Key = key;
        p.Prefab = prefab;
        return p;
    }

    /// <summary>Registers the prefab; its object is parked, inactive, under Root as the template.</summary>
    public void AddPoolPrefab(IPoolPrefab prefab)
    {
        PoolPrefab p = (PoolPrefab)prefab;
        m_Prefabs[p.Key] = p;
        p.Prefab.parent = transform;
        p.Prefab.gameObject.SetActive(false);
    }

    /// <summary>An instance of the prefab for id at pos/rot (under Root), or null if none is registered.</summary>
    public Transform Spawn(uint id, Vector3 pos, Quaternion rot)
    {
        PoolPrefab p;
        if (!m_Prefabs.TryGetValue(PoolKeyOf(id), out p))
            return null;
        Transform xform;
        Instance inst;
        if (p.Idle.Count > 0)
        {
            xform = p.Idle[p.Idle.Count - 1];
            p.Idle.RemoveAt(p.Idle.Count - 1);
            inst = m_Instances[xform.gameObject.GetInstanceID()];
        }
        else
        {
            GameObject go = (GameObject)Instantiate(p.Prefab.gameObject, pos, rot);
            go.name = p.Prefab.name;
            xform = go.transform;
            inst = new Instance();
            inst.Prefab = p;
            inst.Xform = xform;
            m_Instances[go.GetInstanceID()] = inst;
        }
        xform.parent = transform;
        xform.position = pos;
        xform.rotation = rot;
        xform.gameObject.SetActive(true);
        inst.Uid = id;
        inst.Spawned = true;
        int times = inst.Times;
        inst.Times++;
        if (p.OnSpawned != null)
            p.OnSpawned(xform.gameObject.GetInstanceID(), times, id, xform);
        return xform;
    }

    /// <summary>Parks the spawned instance for reuse; false if it is not a spawned instance of this pool.</summary>
    public bool Despawn(int instanceID)
    {
        Instance inst;
        if (!m_Instances.TryGetValue(instanceID, out inst) || !inst.Spawned)
            return false;
        inst.Spawned = false;
        inst.Xform.gameObject.SetActive(false);
        inst.Xform.parent = transform;
        inst.Prefab.Idle.Add(inst.Xform);
        if (inst.Prefab.OnDespawned != null)
            inst.Prefab.OnDespawned(instanceID, inst.Times, inst.Uid, inst.Xform);
        return true;
    }

    /// <summary>Despawns the instance after delay seconds, unless it was despawned (and respawned) meanwhile.</summary>
    public void DespawnAfterSeconds(int instanceID, float delay)
    {
        Instance inst;
        if (m_Instances.TryGetValue(instanceID, out inst) && inst.Spawned)
            StartCoroutine(DespawnLater(inst, inst.Times, delay));
    }

    IEnumerator DespawnLater(Instance inst, int times, float delay)
    {
        yield return new WaitForSeconds(delay);
        if (inst.Spawned && inst.Times == times)
            Despawn(inst.Xform.gameObject.GetInstanceID());
    }

    public void Clear(ClearCache cr)
    {
        foreach (PoolPrefab p in m_Prefabs.Values)
        {
            foreach (Transform xform in p.Idle)
            {
                Instance inst = m_Instances[xform.gameObject.GetInstanceID()];
                m_Instances.Remove(xform.gameObject.GetInstanceID());
                if (p.OnDespawned != null)
                    p.OnDespawned(xform.gameObject.GetInstanceID(), 0, inst.Uid, xform);
                Destroy(xform.gameObject);
            }
            p.Idle.Clear();
        }
        if (cr != ClearCache.All)
            return;
        foreach (Instance inst in m_Instances.Values)
        {
            if (inst.Prefab.OnDespawned != null)
                inst.Prefab.OnDespawned(inst.Xform.gameObject.GetInstanceID(), 0, inst.Uid, inst.Xform);
            Destroy(inst.Xform.gameObject);
        }
        m_Instances.Clear();
        foreach (PoolPrefab p in m_Prefabs.Values)
            Destroy(p.Prefab.gameObject);
        m_Prefabs.Clear();
    }
}
