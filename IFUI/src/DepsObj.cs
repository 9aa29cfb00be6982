/// <summary>One dependency of a prefab: the asset's name and its index in the shared texture or mesh list.</summary>
public struct DepsObj
{
    public string Name;
    public int Index;
}
