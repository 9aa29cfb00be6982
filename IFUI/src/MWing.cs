/// <summary>The player's wing (null until the server sends it).</summary>
public class MWing : LSingleton<MWing>
{
    public EWing TheEWing;

    /// <summary>Id of the WingLevel row for stage and level (stage * 100 + level).</summary>
    public static uint WingLevelID(uint stage, uint level)
    {
        return stage * 100 + level;
    }
}
