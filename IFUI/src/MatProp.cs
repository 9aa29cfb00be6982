using UnityEngine;

/// <summary>A material property a scene texture goes into: the material and the property's id.</summary>
public struct MatProp
{
    public Material MatObj;
    public int PropNameId;
}
