/// <summary>
/// The scene the client is in. SceneType starts at Login; GetIdleFight is true in battle scenes
/// (anything but Login and City), where characters use their fight assets and idle.
/// </summary>
public class MScene : LSingleton<MScene>
{
    public ESceneType SceneType = ESceneType.Login;
    /// <summary>The Scene table row of the scene the player is in (null before one is entered).</summary>
    public ECsvScene CurScene;
    public uint SceneId;
    /// <summary>The stage being fought (PVE).</summary>
    public uint StageId;
    /// <summary>False hides the other players' actors (the system window's view setting).</summary>
    public bool ShowOthers = true;

    public void ShowOtherAcotor(bool show, EActor self)
    {
        ShowOthers = show;
    }

    public bool GetIdleFight
    {
        get { return SceneType != ESceneType.Login && SceneType != ESceneType.City; }
    }
}
