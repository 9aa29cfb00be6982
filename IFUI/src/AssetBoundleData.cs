using UnityEngine;

/// <summary>
/// One asset kept in its own bundle (a texture, a mesh, a prefab): the bundle is read on request,
/// the asset taken from it when needed and kept after the bundle is let go.
/// </summary>
public class AssetBoundleData
{
    public string m_Name;
    public AssetBundleCreateRequest m_AssetBundleReq;
    protected Object m_Obj;

    public AssetBoundleData(string name)
    {
        m_Name = name;
    }

    /// <summary>The asset, if it was loaded before.</summary>
    public bool TryGetObj(out Object obj)
    {
        obj = m_Obj;
        return obj != null;
    }

    /// <summary>Starts reading the bundle from dir unless the asset or a request is already there.</summary>
    public virtual void CreateAssetBundleReq(string dir)
    {
        if (m_Obj != null || m_AssetBundleReq != null)
            return;
        NewAssetBundleManager.LoadAssetBundle(dir, m_Name, out m_AssetBundleReq);
    }

    /// <summary>True when there is no pending bundle read.</summary>
    public virtual bool IsDone()
    {
        return m_AssetBundleReq == null || m_AssetBundleReq.isDone;
    }

    /// <summary>Takes the bundle's main asset if it is not held yet.</summary>
    protected void TakeObj()
    {
        if (m_Obj == null && m_AssetBundleReq != null && m_AssetBundleReq.assetBundle != null)
            m_Obj = m_AssetBundleReq.assetBundle.mainAsset;
    }

    /// <summary>Keeps the asset and lets go of the bundle's file data.</summary>
    public virtual void ClearAssetBundle()
    {
        TakeObj();
        if (m_AssetBundleReq != null && m_AssetBundleReq.assetBundle != null)
            m_AssetBundleReq.assetBundle.Unload(false);
        m_AssetBundleReq = null;
    }
}
