/// <summary>
/// The scene the client is in. SceneType starts at Login; GetIdleFight is true in battle scenes
/// (anything but Login and City), where characters use their fight assets and idle.
/// </summary>
public class MScene : LSingleton<MScene>
{
    public ESceneType SceneType = ESceneType.Login;

    public bool GetIdleFight
    {
        get { return SceneType != ESceneType.Login && SceneType != ESceneType.City; }
    }
}
