using UnityEngine;

/// <summary>
/// One request for a pooled asset: what (ID), where (parent, position, direction), for how long
/// (DestroyDelay, 0 = until despawned), the callbacks and the instance; State runs Init to Spawned to Del.
/// </summary>
public class AssetHandler
{
    public enum eState
    {
        Init,
        StartSpawn,
        StartLoad,
        Spawned,
        WaitDel,
        TimeOut,
        Del,
    }

    public delegate void HandlerCallBack(AssetHandler hanlder);

    static uint s_NextIndex = 0;

    public uint ID;
    public uint Index;
    public Vector3 Pos;
    public Vector3 Dir;
    public Transform Parent;
    public float DestroyDelay;
    public HandlerCallBack CreateCallBack;
    public HandlerCallBack DestroyCallBack;

    eState m_State = eState.Init;
    Transform m_Xform;

    public AssetHandler(uint id)
    {
        ID = id;
        Index = ++s_NextIndex;
    }

    public static AssetHandler Create(uint id, Vector3 pos, Vector3 dir, Transform parent, float destroyDelay)
    {
        AssetHandler h = new AssetHandler(id);
        h.Pos = pos;
        h.Dir = dir;
        h.Parent = parent;
        h.DestroyDelay = destroyDelay;
        return h;
    }

    public eState State { get { return m_State; } }

    /// <summary>A spawn may only start from Init; every other change is taken.</summary>
    public bool SetState(eState state)
    {
        if (state == eState.StartSpawn && m_State != eState.Init)
            return false;
        m_State = state;
        return true;
    }

    public void SetAsset(Transform xform)
    {
        m_Xform = xform;
    }

    public Transform Xform { get { return m_Xform; } }

    public GameObject GO { get { return m_Xform != null ? m_Xform.gameObject : null; } }

    /// <summary>The spawned instance's id, 0 before it is spawned.</summary>
    public int InstanceID { get { return m_Xform != null ? m_Xform.gameObject.GetInstanceID() : 0; } }

    /// <summary>True once the asset is spawned (and not yet despawned).</summary>
    public bool IsSucc()
    {
        return m_State == eState.Spawned && m_Xform != null;
    }
}
