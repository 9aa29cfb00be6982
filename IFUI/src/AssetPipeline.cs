/// <summary>
/// Where an asset's load stands: not asked for, loading, loaded, or failed.
/// </summary>
public static class AssetPipeline
{
    public enum LoadResLevel
    {
        None = 0,
        Loading = 1,
        Loaded = 2,
        Failed = 3,
    }
}
