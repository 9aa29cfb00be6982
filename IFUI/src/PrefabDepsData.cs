using UnityEngine;

/// <summary>A scene prefab from PrefabsDeps.conf: the textures and meshes it uses, and the loaded prefab.</summary>
public class PrefabDepsData
{
    public DepsObj[] TexDeps;
    public DepsObj[] MeshDeps;
    public GameObject PrefabObj;
}
