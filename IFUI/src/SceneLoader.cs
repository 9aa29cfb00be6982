/// <summary>
/// Tracks scene switches: LoadSceneVersion goes up by one each time a scene load begins, and
/// IsSceneLoading is true from Begin until End. Asset loads requested under an older version are
/// dropped by AssetLoader.
/// </summary>
public class SceneLoader
{
    int m_version = 0;
    bool m_loading = false;

    public int LoadSceneVersion { get { return m_version; } }
    public bool IsSceneLoading { get { return m_loading; } }

    public void BeginLoad()
    {
        m_version++;
        m_loading = true;
    }

    public void EndLoad()
    {
        m_loading = false;
    }
}
