using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scene mesh from MeshMFilter.conf: the mesh filters ("F") and mesh particle renderers ("P") that
/// show it, and the mesh once loaded.
/// </summary>
public class MeshMFilterData
{
    public List<MeshFilter> MeshFilterList;
    public List<ParticleSystemRenderer> MeshPSRenderList;
    public Mesh MeshObj;
}
