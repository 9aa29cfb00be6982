/// <summary>The boss cut-scene state: while it runs, a finished zone only asks for the camera move (IsMoveCamera).</summary>
public class CCutBoss : LSingleton<CCutBoss>
{
    public bool IsCutBossState;
    public bool IsMoveCamera;
}
