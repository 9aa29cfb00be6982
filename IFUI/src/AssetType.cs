/// <summary>
/// The kinds of dynamically loaded assets; the value indexes AssetLoader.AssetDirs
/// (character, effect, item, audio).
/// </summary>
public enum AssetType
{
    Role = 0,
    Effect = 1,
    Item = 2,
    Audio = 3,
}
