/*
 * Holds a fixed Vector3 size, set once in the constructor and exposed read-only through Size.
 */
using System;
using UnityEngine;
using LoadState = AssetPipeline.LoadResLevel;
using Object = UnityEngine.Object;

public class AssetInfo
{
    Vector3 m_Size;

    public Vector3 Size
    {
        get
        {
            return m_Size;
        }
    }

    public AssetInfo(Vector3 size)
    {
        m_Size = size;
    }
}
