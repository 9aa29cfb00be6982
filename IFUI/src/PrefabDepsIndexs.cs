using UnityEngine;

/// <summary>
/// A prefab and the indexes of the textures and meshes it needs in its AssetsDepsManager. The prefab
/// is done loading only when its own bundle and every dependency's bundle are done.
/// </summary>
public class PrefabDepsIndexs : AssetBoundleData
{
    public int[] TextureIndexs = new int[0];
    public int[] SkinnedMeshIndexs = new int[0];
    AssetsDepsManager m_DepsManager;

    public PrefabDepsIndexs(string name, AssetsDepsManager depsManager) : base(name)
    {
        m_DepsManager = depsManager;
    }

    public override bool IsDone()
    {
        if (!base.IsDone())
            return false;
        foreach (int i in TextureIndexs)
            if (!m_DepsManager.TextureDataArray[i].IsDone())
                return false;
        foreach (int i in SkinnedMeshIndexs)
            if (!m_DepsManager.MeshDataArray[i].IsDone())
                return false;
        return true;
    }

    /// <summary>The prefab object, taken from its bundle the first time.</summary>
    public void LoadAssetObj(out Object obj)
    {
        TakeObj();
        obj = m_Obj;
    }

    /// <summary>Lets go of the prefab's bundle and of its dependencies' bundles (their assets stay loaded).</summary>
    public override void ClearAssetBundle()
    {
        base.ClearAssetBundle();
        foreach (int i in TextureIndexs)
            m_DepsManager.TextureDataArray[i].ClearAssetBundle();
        foreach (int i in SkinnedMeshIndexs)
            m_DepsManager.MeshDataArray[i].ClearAssetBundle();
    }
}
