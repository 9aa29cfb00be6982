using UnityEngine;

/// <summary>A scene texture from TexMatProp.conf: the material properties it goes into, and the texture once loaded.</summary>
public class TexMatData
{
    public MatProp[] MatPropArray;
    public Texture TexObj;
}
