/// <summary>A skinned mesh a character prefab uses, kept in its own bundle under the "mesh" folder.</summary>
public class SkinnedMeshAssetData : AssetBoundleData
{
    public SkinnedMeshAssetData(string name) : base(name)
    {
    }
}
