/// <summary>Fx table ids the windows spawn by name.</summary>
public enum AssetFx
{
    Advance01 = 85,
}
