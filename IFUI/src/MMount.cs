/// <summary>The player's mount (null until the server sends it) and look-ups in the Mount tables.</summary>
public class MMount : LSingleton<MMount>
{
    public EMount TheEMount;

    /// <summary>True when the player may ride mount id: a free mount, or a diamond mount the player bought.</summary>
    public bool IsHaveDiaMount(uint id)
    {
        ECsvMount row = LSingleton<MCsv>.Instance.Get<ECsvMount>(id, false);
        if (row != null && row.diamond == 0)
            return true;
        return TheEMount != null && TheEMount.diaMount.Contains(id);
    }

    /// <summary>Id of the MountLevel row for stage and level (stage * 100 + level).</summary>
    public static uint MountLevelID(uint stage, uint level)
    {
        return stage * 100 + level;
    }

    /// <summary>The first Mount row of stage, or null.</summary>
    public static ECsvMount GetMountByStage(uint stage)
    {
        return Find(stage, false);
    }

    /// <summary>The first Mount row of stage that costs no diamonds, or null.</summary>
    public static ECsvMount GetFreeMountByStage(uint stage)
    {
        return Find(stage, true);
    }

    static ECsvMount Find(uint stage, bool freeOnly)
    {
        ECsvMount best = null;
        foreach (ECsvBase b in LSingleton<MCsv>.Instance.GetDict<ECsvMount>().Values)
        {
            ECsvMount m = (ECsvMount)b;
            if (m.stage == stage && (!freeOnly || m.diamond == 0) && (best == null || m.id < best.id))
                best = m;
        }
        return best;
    }

    /// <summary>Move speed multiplier of mount id (1.25 = 25% faster); 1 when unknown.</summary>
    public static float SpeedAdd(uint id)
    {
        ECsvMount row = LSingleton<MCsv>.Instance.Get<ECsvMount>(id, false);
        return row == null ? 1f : 1f + row.speed / 100f;
    }
}
