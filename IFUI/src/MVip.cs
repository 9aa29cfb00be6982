/// <summary>The player's VIP level and VIP badges.</summary>
public class MVip : LSingleton<MVip>
{
    /// <summary>VIP privileges; the value is the column number N of the Vip table's privilegeN.</summary>
    public enum VIP_PRIVILEGE
    {
        TRAIN_MAX = 7,
    }

    public uint mLv;
    /// <summary>The highest VIP badge level activated (0 none).</summary>
    public uint mBadgeLv;
    /// <summary>Badge level -> 1 when activated, 0 when not.</summary>
    public System.Collections.Generic.Dictionary<uint, uint> mBadge = new System.Collections.Generic.Dictionary<uint, uint>();
}
