/// <summary>The player's wing progress: stage, level and exp, blessing (showPro), days the blessing has been kept and diamond upgrades used today (times).</summary>
public class EWing
{
    public uint exp;
    public uint level;
    public uint stage;
    public uint showPro;
    public uint days;
    public uint times;

    public EWing()
    {
    }

    public EWing(EWing other)
    {
        exp = other.exp; level = other.level; stage = other.stage; showPro = other.showPro;
        days = other.days; times = other.times;
    }
}
